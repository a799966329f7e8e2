using System;
using System.Data;
using System.Data.SQLite;

namespace FitStepDataModel.DatabaseConversion
{
    /// <summary>
    /// Make active columns default to true, add language preference field to student
    /// Prior to this version, creating a new object automatically set active to true, but there is nothing relying on that information.
    /// Furthermore, keeping to values false is potentially useful for future extensions, like archiving.
    /// </summary>
    class Convert30to31 : DatabaseConversion
    {
        private static int STARTING_VERSION = 30;
        private static int ENDING_VERSION = 31;

        public Convert30to31() { }

        internal override bool convertDatabase(string filename, IProgressListener listener)
        {
            // openConnection returns the connection even if Open failed, so this null check does
            // not catch a failed open; the later SQL would throw instead.
            SQLiteConnection sqlConn = ConvertDatabase.openConnection(filename);
            if (sqlConn == null)
            {
                return false;
            }
            using (SQLiteTransaction transaction = sqlConn.BeginTransaction())
            {
                using (SQLiteCommand command = new SQLiteCommand(sqlConn))
                {
                    // Change default active to true, mark everything.
                    command.CommandText = "UPDATE Roster SET Active = 1 WHERE Active = 0";
                    command.ExecuteNonQuery();
                    command.CommandText = "UPDATE PeClass SET Active = 1 WHERE Active = 0";
                    command.ExecuteNonQuery();
                    command.CommandText = "UPDATE Grade SET Active = 1 WHERE Active = 0";
                    command.ExecuteNonQuery();
                    command.CommandText = "UPDATE Instructor SET Active = 1 WHERE Active = 0";
                    command.ExecuteNonQuery();
                    // ALTER TABLE fails if ReportLangId already exists, for example on a rerun, so
                    // the error is swallowed and the conversion goes on.
                    try
                    {
                        command.CommandText = "ALTER TABLE `Student` ADD COLUMN `ReportLangId` INTEGER NOT NULL DEFAULT 0";
                        command.ExecuteNonQuery();
                    } catch (SQLiteException)
                    {
                        // ignore... see if the column exists.
                    }

                    DatabaseCreator.UpdateDatabaseWithLanguageSupport31(sqlConn);

                    // End by updating the version.
                    command.CommandText = "UPDATE Parameters SET Value = @dbVersion WHERE (Name = 'Version')";
                    command.Parameters.Clear();
                    command.Parameters.Add("@dbVersion", DbType.String).Value = ENDING_VERSION.ToString();
                    command.ExecuteNonQuery();
                }
                transaction.Commit();
            }
            sqlConn.Close();
            sqlConn.Dispose();
            return true;
        }

        internal override int getStartingVersionNumber()
        {
            return STARTING_VERSION;
        }

        internal override int getEndingVersionNumber()
        {
            return ENDING_VERSION;
        }

    }
}
