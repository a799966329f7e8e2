/*
 * Builds a new SQLite database file and its whole schema: pupil, class, instructor, grade, roster,
 * pedometer and workout tables, a Parameters table holding the schema version, and three locale
 * tables seeded with English report strings. createEmptyDatabase is the only public entry point.
 * It opens the connection and hands it to makeNewTables, which drops any same-named tables, then
 * runs one Create method per table and ANDs their boolean results. The locale step first refills
 * the shared static SupportedLanguages dictionary, which CreateLocaleTable then reads, so the
 * dictionary must be filled before that call. The string tables take their rows from the two Get
 * methods, which return lists of ready-made parameter arrays.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;

namespace FitStepDataModel
{
    /// <summary>
    /// Every member of this class is static, so it keeps no per-instance state; the only shared
    /// mutable state is the SupportedLanguages dictionary.
    /// </summary>
    public class DatabaseCreator
    {
        /// <summary>
        /// Written into the Parameters table as the value of the row named 'Version' when a
        /// database is created.
        /// </summary>
        private static string DB_VERSION = "31";

        /// <summary>
        /// Enumeration containing the current possible localization languages.
        /// </summary>
        /// <remarks>
        /// Currently this handles a primitive selection of languages, setting up the database to 
        /// differentiate between messages unique to English or Spanish.
        /// </remarks>
        private enum LanguageLocalType
        {
            /// <summary>
            /// Underlying values are English = 0 and Spanish = 1; these enum values are bound as
            /// LangId and LocaleId, and 0 also matches the Student.ReportLangId column default.
            /// </summary>
            English,
            Spanish
        };

        /// <summary>
        /// Dictonionary object to store supported languages
        /// </summary>
        /// <remarks>
        /// Utilize language local type enum as the key, and the actual language string as the value.
        /// This is useful in populating the database with supported languages.
        /// </remarks>
        private static Dictionary<LanguageLocalType, string> SupportedLanguages = new Dictionary<LanguageLocalType, string>();

        /// <summary>
        /// Creates the file and schema, returning true only if every table step reported success;
        /// it refuses to touch an existing path by throwing IOException, so it never overwrites
        /// data.
        /// </summary>
        public static bool createEmptyDatabase(String filename)
        {
            if (File.Exists(filename))
            {
                throw new IOException("File already exists: " + filename);
            }

            // For example, "db.sqlite" gives "Data Source=db.sqlite; FailIfMissing = False;
            // Version = 3", and FailIfMissing = False lets Open create the missing file instead of
            // failing.
            StringBuilder builder = new StringBuilder("Data Source=");
            builder.Append(filename);
            builder.Append("; FailIfMissing = False; Version = 3");

            var conn = new SQLiteConnection(builder.ToString());
            conn.Open();
            // Any SQLiteException thrown while building tables propagates out of this method
            // before Close and Dispose are reached.
            bool ret = makeNewTables(conn);
            conn.Close();

            conn.Dispose();

            return ret;
        }

        /// <summary>
        /// Builds the full schema on the given connection, opening it first if it is closed, and
        /// returns the AND of every creation step's result.
        /// </summary>
        private static bool makeNewTables(SQLiteConnection conn)
        {
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            bool retVal = true;
            // Dropping first lets this run against a file that already holds these tables; IF
            // EXISTS keeps a fresh empty file from raising errors.
            using (var command = new SQLiteCommand(conn))
            {
                // In case these tables already exist when this is called
                command.CommandText = "DROP TABLE IF EXISTS PeClass";
                command.ExecuteNonQuery();

                command.CommandText = "DROP TABLE IF EXISTS Student";
                command.ExecuteNonQuery();

                command.CommandText = "DROP TABLE IF EXISTS Workout";
                command.ExecuteNonQuery();

                command.CommandText = "DROP TABLE IF EXISTS Instructor";
                command.ExecuteNonQuery();

                command.CommandText = "DROP TABLE IF EXISTS Grade";
                command.ExecuteNonQuery();

                command.CommandText = "DROP TABLE IF EXISTS Roster";
                command.ExecuteNonQuery();

                command.CommandText = "DROP TABLE IF EXISTS Pedometer";
                command.ExecuteNonQuery();

                command.CommandText = "DROP TABLE IF EXISTS Parameters";
                command.ExecuteNonQuery();
            }

            // The operator &= on bool does not short-circuit, so every later Create method still
            // runs after an earlier one returns false; the result is false if any step failed.
            retVal &= CreateInstructorTable(conn);
            // PeClass references Grade, which is created later; SQLite accepts a REFERENCES clause
            // naming a table that does not exist yet, so this order does not fail at creation
            // time.
            retVal &= CreatePeClassTable(conn);
            retVal &= CreateStudentTable(conn);
            retVal &= CreateWorkoutTable(conn);
            retVal &= CreateGradeTable(conn);
            retVal &= CreateRosterTable(conn);
            retVal &= CreatePedometerTable(conn);
            retVal &= CreateParametersTable(conn);
            // The locale tables come last; this call's result does not depend on what its three
            // table helpers return.
            retVal &= UpdateDatabaseWithLanguageSupport31(conn);

            return retVal;
        }

        /// <summary>
        /// Creates the key/value Parameters table and inserts the schema version row, returning
        /// true only when that insert affected exactly one row.
        /// </summary>
        private static bool CreateParametersTable(SQLiteConnection conn)
        {
            int retVal;
            using (var command = new SQLiteCommand(conn))
            {
                command.CommandText = "CREATE TABLE [Parameters] ([Name] [CHAR(50)] NOT NULL PRIMARY KEY, [Value] [CHAR(50)] NOT NULL)";
                retVal = command.ExecuteNonQuery();
                // System.Data.SQLite reports 0 changed rows for a CREATE statement, so 0 here
                // means the table was made. An SQL error throws instead of returning a value.
                if (retVal == 0)
                {
                    command.CommandText = "INSERT INTO Parameters (Name, Value) VALUES ('Version',  @dbVersion)";
                    // The value is bound as a parameter rather than spliced into the SQL text; the
                    // name '@dbVersion' must match the placeholder in the INSERT.
                    command.Parameters.Add("@dbVersion", DbType.String).Value = FitStepDataModel.DatabaseCreator.DB_VERSION;
                    retVal = command.ExecuteNonQuery();
                }
            }
            // If CREATE returned something other than 0, the insert is skipped and that raw value
            // is compared with 1 instead.
            return (retVal == 1);
        }

        /// <summary>
        /// Instructor rows are keyed by a 16-byte blob id; Active and Modified default to 1 when an
        /// insert omits them.
        /// </summary>
        private static bool CreateInstructorTable(SQLiteConnection conn)
        {
            int retVal;
            using (var command = new SQLiteCommand("CREATE TABLE [Instructor](" +
                "[InstructorId] [BLOB(16)] NOT NULL PRIMARY KEY ASC," +
                "[InstructorName] [CHAR](50) NOT NULL," +
                "[InstructorNumber] [CHAR](20)," +
                "[Username] [CHAR](50) NULL," +
                "[AccessCode] [BLOB] NULL, " +
                "[Active] [bit] NOT NULL DEFAULT 1," +
                "[Modified] [bit] NOT NULL DEFAULT 1" +
                ")", conn))
            {
                retVal = command.ExecuteNonQuery();
            }
            // As with every CREATE here, success is a return of 0 changed rows; SQL errors throw
            // rather than yield false.
            return (retVal == 0);
        }

        /// <summary>
        /// Each Grade row must name an existing Instructor id through the REFERENCES clause on
        /// InstructorId.
        /// </summary>
        private static bool CreateGradeTable(SQLiteConnection conn)
        {
            int retVal;
            using (var command = new SQLiteCommand(
                           "CREATE TABLE [Grade](" +
                           "[GradeId] [BLOB(16)] NOT NULL PRIMARY KEY," +
                           "[InstructorId] [BLOB(16)] NOT NULL REFERENCES Instructor(InstructorId)," +
                           "[GradeName] [CHAR](50) NOT NULL," +
                           "[Active] [bit] NOT NULL DEFAULT 1," +
                           "[Modified] [bit] NOT NULL DEFAULT 1" +
                           ")", conn))
            {
                retVal = command.ExecuteNonQuery();
            }
            return (retVal == 0);
        }

        /// <summary>
        /// Roster links a PeClass to a Student and optionally to a Pedometer, since PedometerId is
        /// nullable; the two indexes speed lookups by class and by student.
        /// </summary>
        private static bool CreateRosterTable(SQLiteConnection conn)
        {
            int retVal;
            using (var command = new SQLiteCommand(conn))
            {
                command.CommandText = "CREATE TABLE [Roster](" +
                "[RosterId] [BLOB(16)] NOT NULL PRIMARY KEY," +
                "[PeClassId] [BLOB(16)] NOT NULL REFERENCES PeClass(PeClassId)," +
                "[StudentId] [BLOB(16)] NOT NULL REFERENCES Student(StudentId)," +
                "[PedometerId] [BLOB(16)] NULL REFERENCES Pedometer(PedometerId)," +
                "[Active] [bit] NOT NULL DEFAULT 1," +
                "[Modified] [bit] NOT NULL DEFAULT 1" +
                ")";
                retVal = command.ExecuteNonQuery();
                // Each index is attempted only if the previous statement returned 0, so a failure
                // stops the chain and its nonzero value becomes the result.
                if (retVal == 0)
                {
                    command.CommandText = "CREATE INDEX PeClassIndex ON Roster(PeClassId)";
                    retVal = command.ExecuteNonQuery();
                    if (retVal == 0)
                    {
                        command.CommandText = "CREATE INDEX StudentIndex ON Roster(StudentId)";
                        retVal = command.ExecuteNonQuery();
                    }
                }
            }

            return (retVal == 0);
        }

        /// <summary>
        /// Pedometer has no Active flag, unlike Instructor, Grade, Roster and PeClass; only
        /// Modified defaults to 1.
        /// </summary>
        private static bool CreatePedometerTable(SQLiteConnection conn)
        {
            int retVal;
            using (var command = new SQLiteCommand(
                "CREATE TABLE [Pedometer](" +
                "[PedometerId] [BLOB(16)] NOT NULL PRIMARY KEY ASC," +
                "[PedNumber] [int] NOT NULL," +
                "[PedSerial] [CHAR](50) NULL," +
                "[Modified] [bit] NOT NULL DEFAULT 1" +
                ")", conn))
            {
                retVal = command.ExecuteNonQuery();
            }
            return (retVal == 0);
        }
        /// <summary>
        /// Each class belongs to one Grade through GradeId, which must be non-null.
        /// </summary>
        private static bool CreatePeClassTable(SQLiteConnection conn)
        {
            int retVal;
            using (var command =
                new SQLiteCommand(
                    "CREATE TABLE [PeClass](" +
                    "[PeClassId] [BLOB(16)] NOT NULL PRIMARY KEY," +
                    "[PeClassName] [CHAR](50) NOT NULL," +
                    "[PeClassDescription] [CHAR](500) NULL," +
                    "[GradeId] [BLOB(16)] NOT NULL REFERENCES Grade(GradeId)," +
                    "[Active] [bit] NOT NULL DEFAULT 1," +
                    "[Modified] [bit] NOT NULL DEFAULT 1" +
                    ")", conn))
            {
                retVal = command.ExecuteNonQuery();
            }
            return (retVal == 0);
        }

        /// <summary>
        /// ReportLangId defaults to 0, the value of LanguageLocalType.English, so a student
        /// inserted without it gets the English report language.
        /// </summary>
        private static bool CreateStudentTable(SQLiteConnection conn)
        {
            int retVal;
            using (var command = new SQLiteCommand(conn))
            {
                command.CommandText = "CREATE TABLE [Student](" +
                "[StudentId] [BLOB(16)] NOT NULL PRIMARY KEY ASC," +
                "[FirstName] [CHAR](50) NOT NULL," +
                "[LastName] [CHAR](50)," +
                "[Gender] [int] NOT NULL," +
                "[StudentNumber] [CHAR](50) NULL," +
                "[ReportLangId] INTEGER NOT NULL DEFAULT 0," +
                "[Modified] [bit] NOT NULL DEFAULT 1" +
                ")";
                retVal = command.ExecuteNonQuery();
                if (retVal == 0)
                {
                    // The index is created only after the table CREATE returned 0; StudentNumber
                    // is nullable, so the index also covers rows without a number.
                    command.CommandText = "CREATE INDEX StudentNumberIndex ON Student(StudentNumber)";
                    retVal = command.ExecuteNonQuery();
                }
            }

            return (retVal == 0);
        }

        /// <summary>
        /// Each Workout row hangs off one Roster entry; every metric column is a nullable int, and
        /// ReadTime is the only date column.
        /// </summary>
        private static bool CreateWorkoutTable(SQLiteConnection conn)
        {
            int retVal;
            using (var command = new SQLiteCommand(conn))
            {
                command.CommandText = "CREATE TABLE [Workout](" +
                "[WorkoutId] [BLOB(16)] NOT NULL PRIMARY KEY," +
                "[RosterId] [BLOB(16)] NOT NULL REFERENCES Roster(RosterId)," +
                "[Steps] [int]," +
                "[SPM] [int]," +
                "[MVPA] [int]," +
                "[ActiveTime] [int]," +
                "[MVPA60] [int]," +
                "[MVPA80] [int]," +
                "[MVPA90] [int]," +
                "[MVPA100] [int]," +
                "[MVPA110] [int]," +
                "[MVPA120] [int]," +
                "[MVPA130] [int]," +
                "[MVPA140] [int]," +
                "[MVPA150] [int]," +
                "[MVPA160] [int]," +
                "[ReadTime] [datetime]," +
                "[Modified] [bit] NOT NULL DEFAULT 1" +
                ")";
                retVal = command.ExecuteNonQuery();
                if (retVal == 0)
                {
                    // The RosterId index is built only when the table CREATE returned 0, and it
                    // speeds fetching all workouts for one roster entry.
                    command.CommandText = "CREATE INDEX RosterIndex ON Workout(RosterId)";
                    retVal = command.ExecuteNonQuery();
                }
            }

            return (retVal == 0);
        }

        /// <summary>
        /// Check for and update database with latest language support for daily and weekly pe reports
        /// </summary>
        /// <remarks>
        /// Previous version databases would not have the Locale table, which is used
        /// to provide language support per student for the pe reports.
        /// </remarks>
        internal static bool UpdateDatabaseWithLanguageSupport31(SQLiteConnection connection)
        {
            // Clearing before adding lets this run more than once; without it the second Add of
            // the same enum key would throw ArgumentException.
            SupportedLanguages.Clear();
            SupportedLanguages.Add(LanguageLocalType.English, LanguageLocalType.English.ToString());
            SupportedLanguages.Add(LanguageLocalType.Spanish, LanguageLocalType.Spanish.ToString());

            // Drops the three locale tables so the method can be rerun against a database that
            // already has them, as its name suggests for upgrades.
            using (var command = new SQLiteCommand(connection))
            {
                // In case these tables already exist when this is called
                command.CommandText = "DROP TABLE IF EXISTS Locale";
                command.ExecuteNonQuery();

                command.CommandText = "DROP TABLE IF EXISTS DefaultLocaleStrings";
                command.ExecuteNonQuery();

                command.CommandText = "DROP TABLE IF EXISTS CustomerLocaleStrings";
                command.ExecuteNonQuery();
            }

            // The order matters only in that CreateLocaleTable reads SupportedLanguages, which
            // must already be filled above; the result is always true, whatever these helpers
            // return.
            CreateLocaleTable(connection);
            CreateDefaultLocaleStringsTable(connection);
            CreateCustomerLocaleStringsTable(connection);
            return true;
        }

        /// <summary>
        /// Creates the Locale lookup table and inserts one row per entry in SupportedLanguages,
        /// with the enum as LangId and its name as Lang, e.g. English and "English".
        /// </summary>
        private static bool CreateLocaleTable(SQLiteConnection connection)
        {
            using (var command = new SQLiteCommand(connection))
            {
                // AUTOINCREMENT would assign ids on its own, but the insert below supplies LangId
                // explicitly, so the enum values decide the ids.
                command.CommandText = @"CREATE TABLE [Locale] ([LangId] INTEGER NOT NULL DEFAULT 0 PRIMARY KEY AUTOINCREMENT UNIQUE,[Lang] TEXT UNIQUE)";
                command.ExecuteNonQuery();

                command.CommandText = @"INSERT INTO Locale (LangId, Lang) VALUES (@LangId, @Lang)";
                // The dictionary's entries in enumeration order drive the inserts; Lang is UNIQUE,
                // so a repeated language name would throw.
                foreach (KeyValuePair<LanguageLocalType, string> language in SupportedLanguages)
                {
                    command.Parameters.AddWithValue("@LangId", language.Key);
                    command.Parameters.AddWithValue("@Lang", language.Value);
                    command.ExecuteNonQuery();
                }
            }

            return (true);
        }

        /// <summary>
        /// Fills DefaultLocaleStrings with both the customer-editable report strings and the fixed
        /// label strings, all under the English locale.
        /// </summary>
        private static bool CreateDefaultLocaleStringsTable(SQLiteConnection connection)
        {
            using (var command = new SQLiteCommand(connection))
            {
                // Create default locale strings table for language localization support
                command.CommandText = @"CREATE TABLE `DefaultLocaleStrings` (`StringId` INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE,`LocaleId` INTEGER NOT NULL,`Key` TEXT NOT NULL,`Value` TEXT NOT NULL,CONSTRAINT uq_DefaultLocaleStrings UNIQUE(LocaleId, Key))";
                // The UNIQUE(LocaleId, Key) constraint means one value per key per language; the
                // two source lists use distinct keys, so seeding them together does not collide.
                command.ExecuteNonQuery();

                command.CommandText = @"INSERT INTO DefaultLocaleStrings (LocaleId, Key, Value) VALUES (@LocaleId, @Key, @Value)";

                // Initialize default locale
                foreach (SQLiteParameter[] localeString in GetCustomerLocaleStrings(LanguageLocalType.English))
                {
                    command.Parameters.AddRange(localeString);
                    command.ExecuteNonQuery();
                }

                // Seeds the label and description strings after the intro and title strings;
                // together they give this table sixteen English rows, two from the first list and
                // fourteen from this one.
                foreach (SQLiteParameter[] localeString in GetDefaultLocaleStrings(LanguageLocalType.English))
                {
                    command.Parameters.AddRange(localeString);
                    command.ExecuteNonQuery();
                }
            }

            return (true);
        }

        /// <summary>
        /// Creates CustomerLocaleStrings with the same shape as the default table and seeds it with
        /// only the two customer strings, so it starts as a copy of that subset.
        /// </summary>
        private static bool CreateCustomerLocaleStringsTable(SQLiteConnection connection)
        {
            using (var command = new SQLiteCommand(connection))
            {
                // Create customer locale strings table
                command.CommandText = @"CREATE TABLE `CustomerLocaleStrings` (`StringId` INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE,`LocaleId` INTEGER NOT NULL,`Key` TEXT NOT NULL,`Value` TEXT NOT NULL,CONSTRAINT uq_CustomerLocaleStrings UNIQUE(LocaleId, Key))";
                command.ExecuteNonQuery();

                command.CommandText = @"INSERT INTO CustomerLocaleStrings (LocaleId, Key, Value) VALUES (@LocaleId, @Key, @Value)";

                // Initialize default locale
                foreach (SQLiteParameter[] localeString in GetCustomerLocaleStrings(LanguageLocalType.English))
                {
                    // Adds this row's three named parameters to the command before executing the
                    // shared INSERT.
                    command.Parameters.AddRange(localeString);
                    command.ExecuteNonQuery();
                }
            }

            return (true);
        }

        /// <summary>
        /// Default values for customer locale stings
        /// </summary>
        private static List<SQLiteParameter[]> GetCustomerLocaleStrings(LanguageLocalType language)
        {
            // Builds a fresh list on every call, so each caller gets its own SQLiteParameter
            // objects; the language argument only sets the @LocaleId value of each row.
            List<SQLiteParameter[]> localeStrings = new List<SQLiteParameter[]>();

            // Each array holds exactly the three named parameters that the INSERT statements
            // expect: locale, key and text.
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_REPORT_INTRO"),
                new SQLiteParameter("@Value", "Our school collects physical activity (PA) data using pedometers.  Pedometers accurately monitor the amount of activity students collect in three different settings. First, we collect activity data in physical education classes.  When students are comfortable using the pedometers during physical education, they wear them throughout the school day.  In the future, those students who demonstrate responsible care of the pedometers may be allowed to take the pedometer home to see how much activity they accumulate daily (24-hour period).  Typically, four days of full-day data is gathered for elementary school students and eight days for secondary students.  The days do not have to be consecutive so the time period during which the data is collected may be greater than 4 - 8 days.")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_REPORT_TITLE"),
                new SQLiteParameter("@Value", "My Physical Activity Report")
            });

            return (localeStrings);
        }

        /// <summary>
        /// Default values for localized strings
        /// </summary>
        private static List<SQLiteParameter[]> GetDefaultLocaleStrings(LanguageLocalType language)
        {
            // Returns the fourteen report labels, column headers and metric descriptions as
            // parameter arrays for one locale; a new list and new parameters are made on every
            // call.
            List<SQLiteParameter[]> localeStrings = new List<SQLiteParameter[]>();

            // Keys follow a PHYS_ACTIVITY_ prefix and are unique within this list, which the
            // per-table UNIQUE(LocaleId, Key) constraint requires.
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_STUDENT_TITLE"),
                new SQLiteParameter("@Value", "Student")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_CLASS_TITLE"),
                new SQLiteParameter("@Value", "Class")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_GRADE_TITLE"),
                new SQLiteParameter("@Value", "Grade")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_TEACHER_TITLE"),
                new SQLiteParameter("@Value", "Teacher")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_DATAGATHER_TITLE"),
                new SQLiteParameter("@Value", "Data Gathered")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_STUDENT_TOTAL_HEADER"),
                new SQLiteParameter("@Value", "Student Total")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_STUDENT_AVG_HEADER"),
                new SQLiteParameter("@Value", "Student Average")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_CLASS_AVG_HEADER"),
                new SQLiteParameter("@Value", "Class Average")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_STEPS_TITLE"),
                new SQLiteParameter("@Value", "Steps")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_ACTIVITYTIME_TITLE"),
                new SQLiteParameter("@Value", "Activity Time")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_MVPATIME_TITLE"),
                new SQLiteParameter("@Value", "MVPA Time")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_DAYSMEASURED_TITLE"),
                new SQLiteParameter("@Value", "Days Measured")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_MVPA_TITLE"),
                new SQLiteParameter("@Value", "MVPA")
            });
            // The _DESC entries hold longer explanatory sentences, while the _TITLE and _HEADER
            // entries are short labels.
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_STEPS_DESC"),
                new SQLiteParameter("@Value", "The number of steps accumulated during the time period listed above.")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_ACTIVITYTIME_DESC"),
                new SQLiteParameter("@Value", "The total number of minutes accumulated regardless of how fast or intense the physical activity is.")
            });
            localeStrings.Add(new SQLiteParameter[]
            {
                new SQLiteParameter("@LocaleId", language),
                new SQLiteParameter("@Key", "PHYS_ACTIVITY_MVPA_DESC"),
                new SQLiteParameter("@Value", "An acronym for Moderate to Vigorous Physical Activity that is defined by various educational agencies as a brisk walk at 3 to 4.5 miles per hour.  Students receive more health benifits from MVPA.")
            });

            return (localeStrings);
        }
    }
}
