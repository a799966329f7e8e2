using System;

namespace FitStepDataModel
{
    /// <summary>
    /// A string, such as a student number, that sorts naturally: runs of digits compare by their
    /// numeric value and other runs as text ignoring case, so "A2" comes before "A10".
    /// </summary>
    public class NaturalSortString : IComparable, IComparable<NaturalSortString>
    {
        private static readonly NaturalSortString sEmpty = new NaturalSortString("");

        private readonly string mValue;

        /// <summary>
        /// A null value is kept as the empty string.
        /// </summary>
        public NaturalSortString(string value)
        {
            mValue = value ?? "";
        }

        public static NaturalSortString Empty()
        {
            return sEmpty;
        }

        /// <summary>
        /// The full original text, so that new NaturalSortString(x.Alpha) gives back the same
        /// value.
        /// </summary>
        public string Alpha
        {
            get { return mValue; }
        }

        public override string ToString()
        {
            return mValue;
        }

        public int CompareTo(object obj)
        {
            if (obj == null)
                return 1;
            NaturalSortString other = obj as NaturalSortString;
            if (other == null)
                throw new ArgumentException("Object is not a NaturalSortString");
            return CompareTo(other);
        }

        /// <summary>
        /// Walks both strings run by run. Digit runs compare by value, with leading zeros ignored;
        /// other runs compare as text ignoring case. When all runs tie, the ordinal comparison of
        /// the whole texts decides, so "007" and "7" still have a fixed order.
        /// </summary>
        public int CompareTo(NaturalSortString other)
        {
            if (other == null)
                return 1;

            string a = mValue;
            string b = other.mValue;
            int i = 0, j = 0;
            while (i < a.Length && j < b.Length)
            {
                bool digitA = isDigit(a[i]);
                bool digitB = isDigit(b[j]);
                int endA = runEnd(a, i, digitA);
                int endB = runEnd(b, j, digitB);
                int result;
                if (digitA && digitB)
                    result = compareNumbers(a.Substring(i, endA - i), b.Substring(j, endB - j));
                else
                    result = String.Compare(a.Substring(i, endA - i), b.Substring(j, endB - j), StringComparison.OrdinalIgnoreCase);
                if (result != 0)
                    return result;
                i = endA;
                j = endB;
            }

            if (i < a.Length)
                return 1;
            if (j < b.Length)
                return -1;
            return String.CompareOrdinal(a, b);
        }

        private static bool isDigit(char c)
        {
            return c >= '0' && c <= '9';
        }

        private static int runEnd(string s, int start, bool digits)
        {
            int end = start;
            while (end < s.Length && isDigit(s[end]) == digits)
                end++;
            return end;
        }

        /// <summary>
        /// Compares digit runs of any length without parsing: after leading zeros are dropped, the
        /// longer run is the larger number, and runs of equal length compare digit by digit.
        /// </summary>
        private static int compareNumbers(string x, string y)
        {
            x = x.TrimStart('0');
            y = y.TrimStart('0');
            if (x.Length != y.Length)
                return x.Length < y.Length ? -1 : 1;
            return String.CompareOrdinal(x, y);
        }
    }
}
