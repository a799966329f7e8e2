/*
 * Splits a full name into prefix, first, middle, last and suffix parts, and ParseNameSimple folds
 * those into a first and a last name. ParseName breaks the text after each space, period or comma
 * and drops blank pieces. It then peels off a known title at the front and one known suffix. The
 * rest is read as "Last, First" when a comma is present, or as first, middles and last otherwise.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace QuaviMex.Utilities
{
    public static class NameParser
    {
        /// <summary>
        /// Example: "Dr. John Quincy Adams Jr." gives firstName "Dr. John Quincy" and lastName
        /// "Adams Jr.".
        /// </summary>
        public static void ParseNameSimple(string fullName, out string firstName, out string lastName)
        {
            firstName = "";
            lastName = "";

            string prefix, middle, first, last, suffixes;
            NameParser.ParseName(fullName, out prefix, out first, out middle, out last, out suffixes);

            StringBuilder sbFirst = new StringBuilder();
            if (prefix.Length > 0)
            {
                sbFirst.Append(prefix);
                sbFirst.Append(" ");
            }

            sbFirst.Append(first);

            if (middle.Length > 0)
            {
                sbFirst.Append(" ");
                sbFirst.Append(middle);
            }

            firstName = sbFirst.ToString();
            firstName = firstName.Replace("  ", "");

            StringBuilder sbLast = new StringBuilder();
            sbLast.Append(last);

            if (suffixes.Length > 0)
            {
                sbLast.Append(" ");
                sbLast.Append(suffixes);
            }

            lastName = sbLast.ToString();
            lastName = lastName.Replace("  ", " ");
        }

        public static void ParseName(string s, out string prefix, out string first, out string middle, out string last, out string suffix)
        {
            // The lookbehind splits after each delimiter and keeps it on the piece, so "Smith,
            // John A." becomes "Smith,", " ", "John ", "A." and an empty end piece. A null s makes
            // Regex.Split throw.
            var split = Regex.Split(s, @"(?<=[., ])").ToList();

            prefix = "";
            first = "";
            middle = "";
            last = "";
            suffix = "";

            // Walking backward lets RemoveAt run without skipping the next piece.
            for (int i = split.Count - 1; i >= 0; i--)
            {
                if (split[i].Trim() == "")
                    split.RemoveAt(i);
            }

            if (split.Count == 0)
                return;

            var prefixes = new[] { "mr", "mrs", "ms", "dr", "miss", "sir", "madam", "mayor", "president" };

            // Periods and commas are stripped and case is ignored, so "Dr." and "DR," both match
            // "dr".
            var tmp = split.First().Replace(".", "").Replace(",", "").Trim().ToLower();
            if (prefixes.Contains(tmp))
            {
                prefix = split[0].Trim();
                split.RemoveAt(0);
            }

            if (split.Count == 0)
                return;

            var suffixes = new[] { "jr", "sr", "i", "ii", "iii", "iv", "v", "vi", "vii", "viii", "ix", "x", "xi", "xii", "xiii", "xiv", "xv" };

            // Scans from the end and stops at the first match, so at most one suffix is taken. The
            // suffix keeps its period but loses any comma.
            for (int i = split.Count - 1; i >= 0; i--)
            {
                tmp = split[i].Replace(".", "").Replace(",", "").Trim().ToLower();
                if (suffixes.Contains(tmp))
                {
                    suffix = split[i].Replace(",", "").Trim();
                    split.RemoveAt(i);

                    break;
                }
            }

            if (split.Count == 0)
                return;

            if (split.Count == 1)
            {
                // A lone remaining word is the first name, unless a title came before it: "Dr.
                // Smith" gives last "Smith".
                if (prefix == "")
                    first = split.First().Replace(",", "").Trim();
                else
                    last = split.First().Replace(",", "").Trim();
                return;
            }

            var indexOfComma = -1;
            for (int i = 0; i < split.Count; i++)
            {
                if (split[i].Contains(","))
                {
                    indexOfComma = i;
                    break;
                }
            }

            // Everything up to and including the first piece with a comma is the last name, and
            // the rest is the first name. So "Smith, John A." gives last "Smith" and first "John
            // A.", with middle left empty.
            if (indexOfComma >= 0)
            {
                //$maiden included on last name
                for (int i = 0; i <= indexOfComma; i++)
                {
                    last = last + split[i].Replace(",", "").Trim() + " ";
                }

                last = last.Trim();

                for (int i = indexOfComma + 1; i < split.Count; i++)
                {
                    first = first + split[i].Replace(",", "").Trim() + " ";
                }

                first = first.Trim();
            }
            else
            {
                //just first and last
                first = split.First().Replace(",", "").Trim();
                last = split.Last().Replace(",", "").Trim();

                // Pieces between the first and the last become the middle name: "John Quincy
                // Adams" gives middle "Quincy".
                for (int i = 1; i < split.Count - 1; i++)
                {
                    middle = middle + split[i].Replace(",", "").Trim() + " ";
                }

                middle = middle.Trim();
            }
        }
    }

}
