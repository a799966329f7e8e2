/*
 * Tests the in-place upgrade of older database layouts to version 31. Each test writes an old
 * layout into a temporary file with raw SQL and runs ConvertDatabase.start through a helper that
 * points TMPDIR at the test's folder for the duration of the call. The convert helper chains the
 * fixture, the conversion, the version check and the opening, and it stores the opened DBContext
 * on the TempDb so that later Scalar queries and the workouts summary read the converted file. The
 * last test checks that a missing file, or a file whose version cannot be read, fails without
 * gaining tables.
 */
using System;
using System.IO;
using System.Linq;
using FitStepDataModel;
using FitStepDataModel.DatabaseConversion;
using Xunit;
using Code = FitStepDataModel.DatabaseConversion.DatabaseConversion.ConversionErrorCode;

namespace FitStepDataModel.Tests
{
    public class ConversionTests
    {
        /// <summary>
        /// These are the ten MVPA threshold columns of the version 20 Workout fixture; the inserted
        /// row sets only MVPA60 among them.
        /// </summary>
        private const string MVPA_COLUMNS = "MVPA60 INT, MVPA80 INT, MVPA90 INT, MVPA100 INT, MVPA110 INT, MVPA120 INT, MVPA130 INT, MVPA140 INT, MVPA150 INT, MVPA160 INT";

        /// <summary>
        /// The converters leave work files in the temp folder, so it points at the test's folder.
        /// </summary>
        private static Code start(TempDb db)
        {
            // The previous value, which may be null, is saved first and restored in finally.
            // Without that, a conversion that throws would leave this process-wide variable
            // pointing at this test's folder.
            string tmp = Environment.GetEnvironmentVariable("TMPDIR");
            Environment.SetEnvironmentVariable("TMPDIR", db.Folder);
            try { return new ConvertDatabase().start(db.File, null); }
            finally { Environment.SetEnvironmentVariable("TMPDIR", tmp); }
        }

        private static DBContext convert(TempDb db, string fixture)
        {
            // The fixture SQL runs directly on the file, so the file already exists in its old
            // layout when start is called.
            TempDb.Exec(db.File, fixture);
            Assert.Equal(Code.Success, start(db));
            // A conversion that reports Success but leaves any version other than 31 still fails
            // at this assertion.
            Assert.Equal(31, ConvertDatabase.getVersionNumber(db.File));
            // The context is kept on db, so the version 30 test can read it later through
            // db.Context rather than through the return value.
            db.Context = new DBContext(false);
            Assert.Equal(DBContext.OpenDatabaseResult.Success, db.Context.openDatabase(db.File));
            return db.Context;
        }

        private static string workouts(TempDb db)
        {
            // Every workout is flattened into "First:Steps/MVPA/ActiveTime/MVPA60", sorted by
            // first name and separated by spaces. One string compare therefore checks each
            // converted value and the Workout to Roster to Student joins.
            return (string)db.Scalar("SELECT group_concat(FirstName || ':' || Steps || '/' || MVPA || '/' || ActiveTime || '/' || MVPA60, ' ')" +
                " FROM (SELECT * FROM Workout JOIN Roster USING (RosterId) JOIN Student USING (StudentId) ORDER BY FirstName)");
        }

        [Fact]
        public void ConvertsVersion10()
        {
            using (var db = new TempDb(create: false))
            {
                // The version 10 layout has no Parameters table. Users name their class by text,
                // and workout times are text such as "20:00". One user's class, "Room 9", has no
                // group_class row, and only two users have readings.
                DBContext context = convert(db,
                    "CREATE TABLE group_class (grade INTEGER, class TEXT); INSERT INTO group_class VALUES (3, 'Room 1');" +
                    "CREATE TABLE user (user_name TEXT, pedometer_number TEXT, class TEXT, sex TEXT);" +
                    "INSERT INTO user VALUES ('Ana Lee', '7', 'Room 1', 'F'), ('Ben Ode', '8', 'Room 1', 'M'), ('Cy Dee', '9', 'Room 9', 'M');" +
                    "CREATE TABLE pedometer_data (class TEXT, user_name TEXT, pedometer_number TEXT, step INTEGER, spm INTEGER, act_time TEXT," +
                    " mvpa TEXT, mvpa60 TEXT, read_time DATETIME, " + string.Join(", ", new[] { 80, 90, 100, 110, 120, 130, 140, 150, 160 }.Select(n => "mvpa" + n + " TEXT DEFAULT ''")) + ");" +
                    "INSERT INTO pedometer_data (class, user_name, pedometer_number, step, spm, act_time, mvpa, mvpa60, read_time) VALUES" +
                    " ('Room 1', 'Ana Lee', '7', 4000, 90, '20:00', '10:00', '5:00', '2024-03-01 10:00:00')," +
                    " ('Room 1', 'Ben Ode', '8', 3000, 80, '1:00:00', '150', '', '2024-03-01 10:00:00')");

                // The converter leaves a backup copy next to the converted file.
                Assert.True(File.Exists(Path.Combine(db.Folder, "test.backup.db")));
                // The single group_class row becomes one grade named "3" with one class under a
                // single instructor, so the user in the unmatched class does not appear in it.
                Grade grade = context.Instructors.Single().Grades.Single();
                Assert.Equal("3", grade.GradeName);
                PeClass peClass = grade.PeClasses.Single();
                Assert.Equal("Room 1", peClass.Name);
                Roster ana = peClass.RosterList.Single(r => r.Student.FirstName == "Ana");
                // "F" converts to Female, and the text pedometer number "7" becomes the long value
                // 7.
                Assert.Equal(new object[] { "Lee", GenderType.Female, 7L }, new object[] { ana.Student.LastName, ana.Student.Gender, ana.Pedometer.PedometerNumber });
                Assert.Equal(GenderType.Male, peClass.RosterList.Single(r => r.Student.FirstName == "Ben").Student.Gender);
                // Text times are converted to seconds: "20:00" gives 1200, "10:00" gives 600,
                // "5:00" gives 300 and "1:00:00" gives 3600. A bare "150" stays 150, and an empty
                // mvpa60 becomes 0.
                Assert.Equal("Ana:4000/600/1200/300 Ben:3000/150/3600/0", workouts(db));
            }
        }

        [Fact]
        public void ConvertsVersion20AndDropsPedometersSharedInAClass()
        {
            using (var db = new TempDb(create: false))
            {
                // In the version 20 fixture, class 2 refers to grade 9, which does not exist, and
                // two students of class 1 share pedometer 5. Gender uses the integers 0 to 2, and
                // the Workout row leaves SPM and the higher MVPA columns null.
                DBContext context = convert(db,
                    "CREATE TABLE Parameters (Name TEXT PRIMARY KEY, Value TEXT); INSERT INTO Parameters VALUES ('Version', '20');" +
                    "CREATE TABLE Instructor (InstructorId INTEGER PRIMARY KEY, Name TEXT, Institution TEXT, InstructorNumber TEXT);" +
                    "INSERT INTO Instructor VALUES (1, 'Ms Smith', 'School', 'T1');" +
                    "CREATE TABLE Grade (GradeId INTEGER PRIMARY KEY, GradeName TEXT, InstructorId INTEGER); INSERT INTO Grade VALUES (1, 'Grade 3', 1);" +
                    "CREATE TABLE PeClass (ClassId INTEGER PRIMARY KEY, Name TEXT, GradeId INTEGER, Description TEXT);" +
                    "INSERT INTO PeClass VALUES (1, 'Room 1', 1, 'Gym'), (2, 'No grade', 9, ''), (3, 'Room 2', 1, NULL);" +
                    "CREATE TABLE Student (StudentId INTEGER PRIMARY KEY, ClassId INTEGER, FirstName TEXT, LastName TEXT, PedNumber INT, Gender INT, StudentNumber TEXT);" +
                    "INSERT INTO Student VALUES (1, 1, 'Ana', 'Lee', 7, 1, 'S7'), (2, 1, 'Ben', 'Ode', 5, 0, ''), (3, 1, 'Cy', 'Dee', 5, 2, ''), (4, 2, 'Di', 'Eve', 6, 2, '');" +
                    "CREATE TABLE Workout (WorkoutId INTEGER PRIMARY KEY, StudentId INTEGER, PedNumber INT, Steps INT, SPM INT, MVPA INT, ActiveTime INT, " + MVPA_COLUMNS + ", ReadTime DATETIME);" +
                    "INSERT INTO Workout (StudentId, PedNumber, Steps, MVPA, ActiveTime, MVPA60, ReadTime) VALUES (1, 7, 4000, 600, 1200, 300, '2024-03-01 10:00:00');");

                Instructor instructor = context.Instructors.Single();
                // The old Name column arrives as InstructorName, and InstructorNumber is carried
                // over.
                Assert.Equal(new[] { "Ms Smith", "T1" }, new[] { instructor.InstructorName, instructor.InstructorNumber });
                PeClass peClass = instructor.Grades.Single().PeClasses.Single(c => c.Name == "Room 1");
                Assert.Equal("Room 1 Gym", peClass.Name + " " + peClass.Description);
                // A NULL description stays null after conversion instead of becoming an empty
                // string.
                Assert.Null(instructor.Grades.Single().PeClasses.Single(c => c.Name == "Room 2").Description);
                // Pedometer 5 is held by two students in the same class, so neither keeps it and
                // both print "-"; the unique number 7 is kept.
                Assert.Equal("Ana 7, Ben -, Cy -", string.Join(", ", peClass.RosterList.OrderBy(r => r.Student.FirstName)
                    .Select(r => r.Student.FirstName + " " + (r.Pedometer?.PedometerNumber.ToString() ?? "-"))));
                // StudentNumber is not a string type here, so it is compared through ToString.
                Assert.Equal("S7", peClass.RosterList.Single(r => r.Student.FirstName == "Ana").Student.StudentNumber.ToString());
                Assert.Equal("Ana:4000/600/1200/300", workouts(db));
            }
        }

        [Fact]
        public void ConvertsVersion30()
        {
            using (var db = new TempDb(create: false))
            {
                // A version 30 file is made by creating a current empty database and then removing
                // what the conversion must add back: the ReportLangId column and the three locale
                // tables. The Version row is then set to "30".
                DatabaseCreator.createEmptyDatabase(db.File);
                convert(db,
                    "ALTER TABLE Student DROP COLUMN ReportLangId; DROP TABLE Locale; DROP TABLE DefaultLocaleStrings; DROP TABLE CustomerLocaleStrings;" +
                    "UPDATE Parameters SET Value = '30' WHERE Name = 'Version';" +
                    "INSERT INTO Instructor (InstructorId, InstructorName, InstructorNumber, Active, Modified) VALUES (x'0102030405060708090a0b0c0d0e0f10', 'Ms Smith', 'T1', 0, 0);" +
                    "INSERT INTO Student (StudentId, FirstName, Gender) VALUES (x'00', 'Ana', 1);");

                Instructor instructor = db.Context.Instructors.Single();
                // The instructor row inserted with Active = 0 reads as active once converted.
                Assert.True(instructor.IsActive);
                // Existing students receive 0 in the re-added ReportLangId column.
                Assert.Equal(0L, db.Scalar("SELECT ReportLangId FROM Student"));
                // The re-created Locale table holds two languages, listed here in LangId order.
                Assert.Equal("English Spanish", db.Scalar("SELECT group_concat(Lang, ' ') FROM (SELECT Lang FROM Locale ORDER BY LangId)"));
            }
        }

        [Fact]
        public void ConversionFailsCleanlyOnMissingAndUnknownFiles()
        {
            using (var db = new TempDb(create: false))
            {
                // When the file is absent, start reports FileDoesNotExist and getVersionNumber
                // returns -1.
                Assert.Equal(Code.FileDoesNotExist, start(db));
                Assert.Equal(-1, ConvertDatabase.getVersionNumber(db.File));

                // Creating this table also creates the file, which now has no Parameters table and
                // so no readable version.
                TempDb.Exec(db.File, "CREATE TABLE Other (Id INTEGER)");
                Assert.Equal(-1, ConvertDatabase.getVersionNumber(db.File));
                Assert.Equal(Code.Fail, start(db));
                // After the failed conversion, sqlite_master still lists only the one table, so
                // nothing was added to the file.
                Assert.Equal(1L, TempDb.Query(db.File, "SELECT COUNT(*) FROM sqlite_master"));
            }
        }
    }
}
