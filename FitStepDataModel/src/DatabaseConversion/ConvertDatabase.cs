using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using System.IO;

namespace FitStepDataModel.DatabaseConversion
{
    /// <summary>
    /// Ideally each type of conversion is a different class and a list of class converters are in order/must consecutively convert
    /// </summary>
    public class ConvertDatabase : IProgressListener
    {
        private const string COMPANY_NAME = "ExampleVendor";
        private const string APP_NAME = "QuaviMex";
        private const string BACKUP_EXTENSION = "backup.db";
        
        private List<DatabaseConversion> mConverters = new List<DatabaseConversion>();
        private IProgressListener mListener;
        private double mProgressDivider;
        private int mCurrentConversion;

        /// <summary>
        /// Converters must stay in ascending version order, because start moves version forward to
        /// each ending version in list order.
        /// </summary>
        public ConvertDatabase()
        {
            mConverters.Add(new Convert10to20());
            mConverters.Add(new Convert20to30());
            mConverters.Add(new Convert30to31());
        }

        /// <summary>
        /// Loop through every conversion and start converting it until we've hit the current database version.
        /// One conversion may depend on a previous one(V20 depends on V10).
        /// This is a blocking call, so in the UI it should be a worker thread.
        /// </summary>
        /// <param name="filename">Absolute path of SQLite database file.</param>
        /// <returns>Success if there's nothing to be done.</returns>
        public DatabaseConversion.ConversionErrorCode start(string filename, IProgressListener listener)
        {
            mListener = listener;
            string tempFilename = DatabaseConversion.getTemporaryFilename();
            DatabaseConversion.ConversionErrorCode retval = DatabaseConversion.ConversionErrorCode.Fail;
            try
            {
                if (!File.Exists(filename))
                {
                    return DatabaseConversion.ConversionErrorCode.FileDoesNotExist;
                }
                // Work is done on a copy, so a failed conversion leaves the user's file as it was;
                // the finally block deletes the copy either way.
                File.Copy(filename, tempFilename);
                updateProgress("Opening " + Path.GetFileName(tempFilename) + ".", 0);

                SQLiteConnection conn = openConnection(tempFilename);
                if (conn == null)
                {
                    return DatabaseConversion.ConversionErrorCode.UnableToOpenFile;
                }

                // Get version number of existing file
                int version = getVersionNumber(conn);
                conn.Close();
                conn.Dispose();

                // Get the count of tasks
                int tasks = 0;
                // A converter is counted when its starting version is at or above the file's
                // version; this count sets mProgressDivider.
                foreach (DatabaseConversion conversion in mConverters)
                {
                    if (version <= conversion.getStartingVersionNumber())
                    {
                        tasks++;
                    }
                }
                mProgressDivider = tasks;
                // Avoids a zero divider when the file is already current.
                if (mProgressDivider == 0)
                {
                    mProgressDivider = 1;
                }
                mCurrentConversion = 0;

                foreach (DatabaseConversion converter in mConverters)
                {
                    // A converter runs only when the file is below its ending version; afterwards
                    // version moves to that ending version, so later converters chain on. An
                    // unknown file with version -1 runs every converter.
                    if (version < converter.getEndingVersionNumber())
                    {
                        if (!converter.convertDatabase(tempFilename, this))
                        {
                            return DatabaseConversion.ConversionErrorCode.Fail;
                        }
                        version = converter.getEndingVersionNumber();
                        mCurrentConversion++;
                    }
                }
                // The backup is taken from the unconverted original before it is overwritten with
                // the converted copy.
                makeBackup(filename);
                File.Copy(tempFilename, filename, true);
                updateProgress("Success!", mProgressDivider);

                retval = DatabaseConversion.ConversionErrorCode.Success;
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Error in database conversion: {0}", ex.ToString());
            }
            finally
            {
                // Delete the temporary file.
                try
                {
                    File.Delete(tempFilename);
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine("Unable to delete temporary file: " + ex.ToString());
                }
            }
            return retval;
        }

        /// <summary>
        /// First tries a backup next to the file; if that fails, tries the common application data
        /// folder. Errors are only logged, so a failed backup never stops the overwrite that
        /// follows.
        /// </summary>
        private void makeBackup(string filename)
        {
            try
            {
                string backupFilename = DatabaseConversion.getUnusedFilename(filename, BACKUP_EXTENSION);
                File.Copy(filename, backupFilename);
                return;
            } catch (System.Exception ex)
            {
                Console.WriteLine(String.Format("Unable to save backup: {0}", ex.ToString()));
            }
            try
            {
                string onlyName = Path.GetFileName(filename);
                // this doesn't require elevation, yet:
                String progDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string backupFilename2 = DatabaseConversion.getUnusedFilename(Path.Combine(progDataFolder, COMPANY_NAME, APP_NAME, onlyName), BACKUP_EXTENSION);
                File.Copy(filename, backupFilename2);
            } catch (System.Exception ex)
            {
                Console.WriteLine("Unable to save backup to appData dir: {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Get the database version number.  Version 10 doesn't have this information.
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        private static int getVersionNumber(SQLiteConnection conn)
        {
            // A file without a Parameters table is version 10 if it has pedometer_data, otherwise
            // -1.
            using (SQLiteCommand command = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE type='table' AND name='Parameters'", conn))
            {
                if ((Int64) command.ExecuteScalar() == 0)
                {
                    // Do we have pedometer_data?
                    using (SQLiteCommand command2 = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE type='table' AND name='pedometer_data'", conn))
                    {
                        if ((Int64) command2.ExecuteScalar() == 0)
                        {
                            // What database is this?  Not our problem.
                            return -1;
                        } else
                        {
                            // Old database which doesn't have parameters
                            return 10;
                        }

                    }
                }
            }
            String version = "0";
            using (SQLiteCommand command = new SQLiteCommand("SELECT Value FROM Parameters WHERE (Name = 'Version')", conn))
            {
                version = (string)command.ExecuteScalar();
            }
            // int.Parse throws if there is no Version row or the value is not numeric; the public
            // overload turns that into -1.
            return int.Parse(version);
        }

        /// <summary>
        /// Opens the specified database-- no error checking.
        /// </summary>
        /// <param name="filename">Filename to open.</param>
        /// <returns>Open connection to the specified database file.</returns>
        internal static SQLiteConnection openConnection(string filename)
        {
            StringBuilder builder = new StringBuilder("Data Source=");
            builder.Append(filename);
            // FailIfMissing stops SQLite from silently creating an empty database at a wrong path.
            builder.Append("; FailIfMissing = True; Version = 3");
            SQLiteConnection conn = new SQLiteConnection(builder.ToString());
            try
            {
                // Open errors are only logged and the unopened connection is still returned, so
                // callers fail on their first command rather than on a null check.
                conn.Open();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error opening Pedometer Database: " + ex.ToString());
            }
            return conn;
        }

        private void updateProgress(string msg, double progress)
        {
            if (mListener != null)
            {
                mListener.progress(msg, progress);
            }
        }

        /// <summary>
        /// Called by the converters with their own 0 to 1 progress; adding mCurrentConversion
        /// offsets it by the number of finished steps. The sum is multiplied by mProgressDivider;
        /// with 2 tasks, halfway through the second step gives (0.5 + 1) * 2 = 3.
        /// </summary>
        public void progress(string action, double progress)
        {
            double actualProgress = (progress + mCurrentConversion) * mProgressDivider;
            if (mListener != null)
            {
                mListener.progress(action, actualProgress);
            }
        }

        /// <summary>
        /// Get the version number of an existing pedometer database.
        /// </summary>
        /// <returns>Version number, -1 if undetermined.</returns>
        public static int getVersionNumber(string path)
        {
            // Any failure, including a missing file or unparsable version, is reported as -1, and
            // the connection is closed either way.
            SQLiteConnection conn = null;
            try
            {
                conn = openConnection(path);
                return getVersionNumber(conn);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Unable to get database version: " + ex.ToString());
                return -1;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }
    }
}
