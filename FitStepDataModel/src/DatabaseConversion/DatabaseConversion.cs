/*
 * Base for database converters: subclasses supply the conversion and its version numbers, while
 * static helpers pick an unused temporary .db3 path, open an existing SQLite file, and split a
 * full name into parts. ParseNameSimple calls ParseName and folds its five parts into two. Apart
 * from the shared extension field, the helpers keep no state between calls.
 */
using FitStepDataModel;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace FitStepDataModel.DatabaseConversion
{
    public abstract class DatabaseConversion
    {
        /// <summary>
        /// Given without a leading dot; Path.ChangeExtension adds the dot, so generated paths end
        /// in ".db3".
        /// </summary>
        protected static string SQLITE_EXTENSION = "db3";

        public enum ConversionErrorCode { Success=0, UnableToOpenFile=1, FileDoesNotExist=2, Fail=3 }; 

        /* v.3.0 and later use SQLite only */
        internal abstract bool convertDatabase(String filename, IProgressListener listener);
        internal abstract int getStartingVersionNumber();
        internal abstract int getEndingVersionNumber();


        /* generate a random filename */
        internal static string getTemporaryFilename()
        {
            // Joins the temp directory with a GUID name, then lets getUnusedFilename add the
            // extension and, on a clash, a counter; no file is created here.
            string path = Path.GetTempPath();
            string filename = Guid.NewGuid().ToString();
            return getUnusedFilename(Path.Combine(path, filename), SQLITE_EXTENSION);
        }


        internal static string getUnusedFilename(string path, string extension)
        {
            int cnt = 1;
            string newpath = path;
            while (File.Exists(Path.ChangeExtension(newpath, extension)))
            {
                // Each retry rebuilds from the original path without its extension, so counters
                // replace rather than stack: if "a.db3" exists it tries "a(1).db3", then
                // "a(2).db3".
                newpath = String.Format("{0}({1})", Path.ChangeExtension(path, null), cnt);
                cnt++;
            }
            return Path.ChangeExtension(newpath, extension);
        }


        internal static SQLiteConnection openDatabase(string filename)
        {
            StringBuilder connectionString = new StringBuilder("Data Source=");
            connectionString.Append(filename);
            // FailIfMissing makes Open fail on an absent file instead of creating an empty
            // database, and the caller owns the open connection returned.
            connectionString.Append("; FailIfMissing = True; Version = 3");

            SQLiteConnection cn = new SQLiteConnection(connectionString.ToString());
            cn.Open();
            return cn;
        }


        /// <summary>
        /// For "Dr. John A. Smith, Jr." firstName becomes "Dr. John A." and lastName "Smith Jr.";
        /// empty parts add no extra spaces.
        /// </summary>
        protected static void ParseNameSimple(string fullName, out string firstName, out string lastName)
        {
            firstName = "";
            lastName = "";

            string prefix, first, middle, last, suffix;
            ParseName(fullName, out prefix, out first, out middle, out last, out suffix);

            StringBuilder firstBuilder = new StringBuilder();
            if (prefix.Length > 0)
            {
                firstBuilder.Append(prefix);
                firstBuilder.Append(" ");
            }
            firstBuilder.Append(first);
            if (middle.Length > 0)
            {
                firstBuilder.Append(" ");
                firstBuilder.Append(middle);
            }
            firstName = firstBuilder.ToString();

            StringBuilder lastBuilder = new StringBuilder();
            lastBuilder.Append(last);
            if (suffix.Length > 0)
            {
                lastBuilder.Append(" ");
                lastBuilder.Append(suffix);
            }
            lastName = lastBuilder.ToString();
        }


        /** 
         * Parse the given string into prefix, firstname, middle, lastname, and suffix components */
        protected static void ParseName(string s, out string prefix, out string first, out string middle, out string last, out string suffix)
        {
            prefix = "";
            first = "";
            middle = "";
            last = "";
            suffix = "";


            // The lookbehind splits after every period, comma or space and keeps that delimiter on
            // the preceding piece, so "Smith, John" yields "Smith,", " ", "John"; the
            // surname-first check below relies on that trailing comma.
            List<string> words = (Regex.Split(s, "(?<=[., ])")).ToList();

            // Iterating backwards lets RemoveAt drop blank pieces without skipping the element
            // that shifts into the freed slot.
            for (int i = words.Count - 1; i >= 0; i--)
            {
                if (words[i].Trim() == "")
                {
                    words.RemoveAt(i);
                }
            }

            if (words.Count > 0)
            {
                string[] prefices = { "mr", "mrs", "ms", "dr", "miss", "sir", "madam", "mayor", "president" };
                // Periods and commas are stripped and case folded only for the lookup; the stored
                // prefix keeps its period, as in "Dr.".
                string firstWord = words.First().Replace(".", "").Replace(",", "").Trim().ToLower();

                if (prefices.Contains(firstWord))
                {
                    prefix = words[0].Trim();
                    words.RemoveAt(0);
                }
            }

            if (words.Count > 0)
            {
                string[] suffices = { "jr", "sr", "i", "ii", "iii", "iv", "v", "vi", "vii", "viii", "ix", "x", "xi", "xii", "xiii", "xiv", "xv" };
                string lastWord = words.Last().Replace(".", "").Replace(",", "").Trim().ToLower();

                if (suffices.Contains(lastWord))
                {
                    suffix = words.Last().Replace(",", "").Trim();
                    words.RemoveAt(words.Count - 1);
                }
            }

            if (words.Count == 0) return;
            if (words.Count == 1)
            {
                // A lone word after a prefix, as in "Dr. Smith", is taken as the last name;
                // without a prefix it becomes the first name.
                if (prefix == "")
                {
                    first = words.First().Replace(",", "").Trim();
                }
                else
                {
                    last = words.First().Replace(",", "").Trim();
                }
                return;
            }

            // A comma on the first word marks "Last, First Middle" order: all later words join
            // into first and middle stays empty.
            if (words.First().EndsWith(","))
            {
                last = words.First().Replace(",", "").Trim();
                for (int i = 1; i < words.Count; i++)
                {
                    first += words[i].Replace(",", "").Trim() + " ";
                }
                first = first.Trim();
            }
            else
            {
                // Otherwise the outer words give first and last names and any words between form
                // the space-joined middle.
                first = words.First().Replace(",", "").Trim();
                last = words.Last().Replace(",", "").Trim();
                for (int i = 1; i < words.Count - 1; i++)
                {
                    middle += words[i].Replace(",", "").Trim() + " ";
                }
                middle = middle.Trim();
            }
        }
    }
}
