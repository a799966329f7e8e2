/*
 * Upgrades a FitStep database from schema version 10 to 20 inside a single SQLite file, reading
 * the old group_class, user and Pedometer_data tables and rewriting their rows into new
 * Instructor, Grade, PeClass, Student and Workout tables. convertDatabase opens the connection and
 * hands it to convertDb, which runs the steps in a fixed order because each step returns a
 * name-to-id dictionary the next one needs: grade names feed classes, class names feed students,
 * and the per-class student maps feed workouts. Each bulk insert runs in its own transaction. An
 * exception that escapes any step makes the whole conversion report false. Finally the Parameters
 * table receives the new version and the next pedometer number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite; // SQLite classes
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;

namespace FitStepDataModel.DatabaseConversion
{
    /// <summary>
    /// This class provides methods to convert from the old flat-file version of
    /// the database to the new SQLite relational database.
    /// </summary>
    public class Convert10to20 : DatabaseConversion
    {
        /// <summary>
        /// Schema version this converter reads from; returned by getStartingVersionNumber.
        /// </summary>
        private static int STARTING_VERSION = 10;
        /// <summary>
        /// Schema version produced by a successful run; returned by getEndingVersionNumber.
        /// </summary>
        private static int ENDING_VERSION = 20;
        /// <summary>
        /// The same number as text, written as the Value of the 'Version' row in Parameters whether
        /// that table is newly created or already exists.
        /// </summary>
        private static string ENDING_VERSION_STRING = "20";
        #region Public Methods
        /// <summary>
        /// This method can be called to trigger a transfer from the old flat-file version 
        /// of the database to the new version in the SQLite database. This method creates
        /// a new database and then populates it with the old data after it is reformatted
        /// to work for the new database.
        /// </summary>
        /// <param name="filename">The name of database file to convert. If no extension
        /// is provided, .sqlite will be used</param>
        /// <returns>Returns false on failure</returns>
        internal override bool convertDatabase(String filename, IProgressListener listener)
        {
            // Try to get the current computer user's name
            String instructorName = null;
            // The display name of the account running the program becomes the instructor's name;
            // any exception from the directory lookup is only logged, so it never stops the
            // conversion.
            try
            {
                instructorName = UserPrincipal.Current.DisplayName;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Unable to get current user name: " + ex.ToString());
            }
            // Both a failed lookup and an empty display name fall back to the literal
            // 'Instructor', so the NOT NULL Name column in Instructor always gets a value.
            if (String.IsNullOrEmpty(instructorName)) instructorName = "Instructor";

            // Check for an employee number
            String instructorNumber = null;
            // Same pattern for the employee id, which is stored as the instructor's
            // InstructorNumber.
            try
            {
                instructorNumber = UserPrincipal.Current.EmployeeId;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Unable to get employee id: " + ex.ToString());
            }
            // A missing id becomes an empty string rather than null, so the InstructorNumber
            // column receives '' instead of NULL.
            if (String.IsNullOrEmpty(instructorNumber)) instructorNumber = "";

            // The old version-10 tables and the new tables share this one connection: convertDb
            // reads group_class, user and Pedometer_data from it and writes the new tables into
            // the same file.
            SQLiteConnection newConnection = ConvertDatabase.openConnection(filename);
            // A null connection means the file could not be opened; nothing has been changed yet,
            // so failure is reported straight away.
            if (newConnection == null) return false;

            // The institution is always the fixed text 'Institution'; no other value is supplied.
            Boolean result = convertDb(newConnection, instructorName, "Institution", instructorNumber, listener);
            // convertDb already closes the connection in its finally block; calling Close on a
            // closed connection has no further effect.
            newConnection.Close();
            
            return result;
        }

        internal override int getStartingVersionNumber()
        {
            return STARTING_VERSION;
        }

        internal override int getEndingVersionNumber()
        {
            return ENDING_VERSION;
        }   
        #endregion

        #region Private Methods
        /// <summary>
        /// Creates or opens the file named by filename as a SQLite version 3 database and builds
        /// the new schema in it. FailIfMissing = False lets SQLite create the file when it does not
        /// exist. An open failure is logged and returns false; otherwise the result of
        /// makeNewTables is returned after the connection is closed.
        /// </summary>
        private Boolean createNewDatabase(String filename)
        {
            StringBuilder connectionString = new StringBuilder("Data Source=");
            connectionString.Append(filename);
            connectionString.Append("; FailIfMissing = False; Version = 3");

            SQLiteConnection conn = new SQLiteConnection(connectionString.ToString());
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("CreateNewDatabase error: " + ex.ToString());
                return false;
            }

            Boolean result = makeNewTables(conn);

            conn.Close();
            return result;
        }

        #region Data Conversion Methods

        /// <summary>
        /// Runs the conversion steps in dependency order and reports progress from 0.0 to 1.0
        /// between them. Reordering the calls breaks the chain, since classes cannot be linked to
        /// grades before the Grade rows exist, and students and workouts likewise depend on the
        /// dictionaries before them. Only an exception counts as failure: the boolean from
        /// makeNewTables is discarded and result stays true unless the catch runs.
        /// </summary>
        private Boolean convertDb(SQLiteConnection conn, String instructorName, String institution, String instructorNumber, IProgressListener listener)
        {
            Boolean result = true;
            try
            {
                // makeNewTables drops and recreates Instructor, Grade, PeClass, Student and
                // Workout, so rerunning the conversion starts from empty new tables instead of
                // duplicating rows; the old tables are left in place.
                listener.progress("Creating new tables", 0.0);
                // Make sure all the tables exist
                makeNewTables(conn);

                // Exactly one instructor row is created, and its id is attached to every grade.
                listener.progress("Creating instructor record", 0.1);
                // Make the instructor record
                long instructorId = createInstructorRecord(conn, instructorName, institution, instructorNumber);

                // Keys are the old numeric grades turned into text, e.g. a grade of 3 becomes the
                // key "3".
                listener.progress("Tranferring grade data", 0.2);
                // Convert the grade class and create a dictionary for grade name-to-Id look-ups
                Dictionary<String, long> grades = transferGradeData(conn, instructorId, listener);

                listener.progress("Transferring class data", 0.3);
                // Convert the old PE class data and make the dictionary for class name-to-Id lookups
                Dictionary<String, long> classes = transferClassData(conn, grades, listener);

                // Keyed by new ClassId, each value mapping a student's full name to the new
                // StudentId, so the same name can appear in different classes without clashing.
                listener.progress("Transferring students", 0.4);
                // Convert the user data, create a dictionary of dictionaries for name-to-id look-ups
                Dictionary<long, Dictionary<String, long>> students = transferStudentData(conn, classes, listener);


                // Workout rows are linked to students through the class name and user name stored
                // in each old pedometer record.
                listener.progress("Transferring workouts", .5);
                // Convert the workout data using the dictionaries
                transferWorkoutData(conn, classes, students, listener);

                // Update the number for the next pedometer number
                listener.progress("Transferring pedometers", 0.9);
                // Runs after all transfers; its own failures are caught and logged inside it, so
                // they never turn the result to false.
                updatePedometerNumber(conn);

                listener.progress("Successfully update to schema version 2.0", 1.0);
            }
            catch (Exception ex)
            {
                // Any exception from a step lands here, including a duplicate-key
                // ArgumentException while building a lookup dictionary or a failed cast of an old
                // column. Transactions already committed by earlier steps stay in the file.
                System.Console.WriteLine("Conversion failed: " + ex.ToString());
                return false;
            }
            finally
            {
                // The connection is closed on both success and failure, so the caller always gets
                // it back closed.
                conn.Close();
            }
            return result;
        }

        /// <summary>
        /// Carries the value from the old pedometer_number_sequence table into the
        /// 'NextPedometerNumber' row of Parameters. Example: a stored number of 41 writes "42"; a
        /// value of 199999 or higher first wraps to 0 and writes "1". If the old table is missing,
        /// empty or the query fails, currentPedNum stays 0 and "1" is written.
        /// </summary>
        private void updatePedometerNumber(SQLiteConnection conn)
        {
            SQLiteCommand pedNumberCmd = new SQLiteCommand("SELECT number FROM pedometer_number_sequence", conn);
            long currentPedNum = 0;
            try
            {
                // The cast succeeds only when the value comes back as a boxed Int64; an empty
                // table yields null, the cast throws, and the catch leaves currentPedNum at 0.
                currentPedNum = (long)pedNumberCmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Unable to get pedometer number sequence: " + ex.ToString());
            }

            // Wrap around
            if (currentPedNum >= 199999) currentPedNum = 0;
            long nextPedNum = currentPedNum + 1;


            // The value is bound as text because Parameters.Value is a CHAR(50) column. If the
            // Parameters table has no 'NextPedometerNumber' row, the UPDATE changes nothing and
            // raises no error.
            SQLiteCommand cmd = new SQLiteCommand("UPDATE Parameters SET Value = @nextPedNumString WHERE Name='NextPedometerNumber'", conn);
            cmd.Parameters.Add("@nextPedNumString", System.Data.DbType.String).Value = nextPedNum.ToString();
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch
            {
                // A failure is only logged; the conversion still reports success.
                System.Console.WriteLine("Unable to update pedometer number");
            }
        }

        /// <summary>
        /// This method will create a Workout record in the new database from the data
        /// in the old one. It returns true when the workout records were transfered.
        /// </summary>
        private Boolean transferWorkoutData(SQLiteConnection conn, Dictionary<String, long> classes, Dictionary<long, Dictionary<String, long>> students, IProgressListener listener)
        {
            // result is never changed, so the method returns true unless it throws.
            Boolean result = true;

            List<structWorkout> workouts = new List<structWorkout>();
            
            // All old rows are read and converted in memory first; they are written only after the
            // loop, inside one transaction.
            SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM Pedometer_data", conn);
            SQLiteDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                structWorkout workout;
                // Rows whose class or user name is NULL or does not match a transferred class and
                // student are skipped rather than failing the conversion.
                if (convertOldPedData(reader, classes, students, out workout))
                {
                    workouts.Add(workout);
                }
            }

            // A single transaction wraps all inserts. If an insert throws, the using blocks
            // dispose the uncommitted transaction, which rolls back every workout of this batch.
            using (SQLiteTransaction myTransaction = conn.BeginTransaction())
            using (SQLiteCommand command = new SQLiteCommand("INSERT INTO Workout (StudentId, PedNumber, Steps, MVPA, ActiveTime, SPM, MVPA60, MVPA80, MVPA90, MVPA100, MVPA110, MVPA120, MVPA130, MVPA140, MVPA150, MVPA160, ReadTime) VALUES (@studentId, @pedNumber, @steps, @mvpa, @activeTime, @spm, @mvpa60, @mvpa80, @mvpa90, @mvpa100, @mvpa110, @mvpa120, @mvpa130, @mvpa140, @mvpa150, @mvpa160, @readTime)", conn))
            {
                foreach (structWorkout workout in workouts)
                {
                    command.Parameters.Add("@studentId", System.Data.DbType.Int64).Value = workout.mStudentId;
                    command.Parameters.Add("@pedNumber", System.Data.DbType.Int32).Value = workout.mPedNumber;
                    command.Parameters.Add("@steps", System.Data.DbType.Int32).Value = workout.mSteps;
                    command.Parameters.Add("@mvpa", System.Data.DbType.Int32).Value = workout.mMVPA;
                    command.Parameters.Add("@activeTime", System.Data.DbType.Int32).Value = workout.mActiveTime;
                    command.Parameters.Add("@spm", System.Data.DbType.Int32).Value = workout.mSPM;
                    command.Parameters.Add("@mvpa60", System.Data.DbType.Int32).Value = workout.mMVPA60;
                    command.Parameters.Add("@mvpa80", System.Data.DbType.Int32).Value = workout.mMVPA80;
                    command.Parameters.Add("@mvpa90", System.Data.DbType.Int32).Value = workout.mMVPA90;
                    command.Parameters.Add("@mvpa100", System.Data.DbType.Int32).Value = workout.mMVPA100;
                    command.Parameters.Add("@mvpa110", System.Data.DbType.Int32).Value = workout.mMVPA110;
                    command.Parameters.Add("@mvpa120", System.Data.DbType.Int32).Value = workout.mMVPA120;
                    command.Parameters.Add("@mvpa130", System.Data.DbType.Int32).Value = workout.mMVPA130;
                    command.Parameters.Add("@mvpa140", System.Data.DbType.Int32).Value = workout.mMVPA140;
                    command.Parameters.Add("@mvpa150", System.Data.DbType.Int32).Value = workout.mMVPA150;
                    command.Parameters.Add("@mvpa160", System.Data.DbType.Int32).Value = workout.mMVPA160;
                    // ReadTime is carried over unchanged from the old read_time column.
                    command.Parameters.Add("@readTime", System.Data.DbType.DateTime).Value = workout.mReadTime;
                    command.ExecuteNonQuery();
                }
                // Commit runs only after every row has been inserted.
                myTransaction.Commit();
                // This reports 1.0 before convertDb goes on to report 0.9 for the pedometer step.
                listener.progress("Converting pedometer data...", 1.0);
            }
            return result;
        }

        /// <summary>
        /// Inserts the single Instructor row and returns its generated InstructorId.
        /// last_insert_rowid() is tracked per connection, so it must run on the same connection
        /// right after the INSERT to return this row's id.
        /// </summary>
        private long createInstructorRecord(SQLiteConnection conn, String instructorName, String institution, String instructorNumber)
        {
            // Create the insert command
            SQLiteCommand cmd = new SQLiteCommand("INSERT INTO Instructor (Name, Institution, InstructorNumber) VALUES (@name, @institution, @number)", conn);
            cmd.Parameters.Add("@name", System.Data.DbType.String).Value = instructorName;
            cmd.Parameters.Add("@institution", System.Data.DbType.String).Value = institution;
            cmd.Parameters.Add("@number", System.Data.DbType.String).Value = instructorNumber;

            // Execute the query
            cmd.ExecuteNonQuery();

            // Find out the ID
            SQLiteCommand cmd2 = new SQLiteCommand();
            cmd2.Connection = conn;
            cmd2.CommandText = "SELECT last_insert_rowid();";
            // The id comes back as a boxed 64-bit integer, hence the cast to long.
            return (long)cmd2.ExecuteScalar();
        }

        /// <summary>
        /// This method gets the list of "grades" from the old database and 
        /// transfers them into the new database. It returns a dictionary that maps
        /// the old grade "name" strings to the new "id" numbers for lookup in other
        /// parts of the conversion.
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, long> transferGradeData(SQLiteConnection conn, long instructorId, IProgressListener listener)
        {
            // First build a hashmap to store all the unique grades
            HashSet<String> grades = new HashSet<String>();
            // Each old grade is read as a 64-bit integer and turned into decimal text, e.g. 5
            // becomes "5". A NULL grade makes the cast throw. The HashSet keeps one entry per
            // distinct grade, however many classes share it.
            SQLiteCommand fetch = new SQLiteCommand("SELECT grade FROM group_class", conn);
            SQLiteDataReader reader = fetch.ExecuteReader();
            while (reader.Read())
            {
                grades.Add(((Int64)reader["grade"]).ToString());
            }
            reader.Close();

            // All grade inserts share one transaction and are committed together.
            using (SQLiteTransaction myTransaction = conn.BeginTransaction())
            using (SQLiteCommand add = new SQLiteCommand("INSERT INTO Grade (GradeName, InstructorId) VALUES (@gradeName, @instructorId)", conn))
            {
                foreach (String gradeKey in grades)
                {
                    add.Parameters.Add("@gradeName", System.Data.DbType.String).Value = gradeKey;
                    add.Parameters.Add("@instructorId", System.Data.DbType.String).Value = instructorId;
                    add.ExecuteNonQuery();
                }

                myTransaction.Commit();
            }

            // Build a map with name<->Id connection for Grade
            Dictionary<string, long> dict = new Dictionary<string, long>();
            // SQLite table names are case-insensitive, so GRADE reads the Grade table just filled.
            // Because Grade was recreated empty and its names came from a set, every GradeName is
            // unique and dict.Add never meets a duplicate.
            fetch = new SQLiteCommand("SELECT GradeId, GradeName FROM GRADE", conn);
            reader = fetch.ExecuteReader();
            while (reader.Read())
            {
                dict.Add((String)reader["GradeName"], (long)reader["GradeId"]);
            }
            reader.Close();

            return dict;
        }

        /// <summary>
        /// One PeClass row held in memory between reading group_class and inserting into PeClass;
        /// mGradeId is 0 when the grade was not found.
        /// </summary>
        private struct structPeClass
        {
            public String mName;
            public long mGradeId;
            public String mDescription;
        }
        /// <summary>
        /// This method transfers the class data from the old version of the database to the
        /// new version. It needs to be passed a dictionary that maps the names of the grades to 
        /// their new Ids. It returns a dictionary that maps the original class "name" strings 
        /// as the key to the new record Id numbers.
        /// </summary>
        private Dictionary<string, long> transferClassData(SQLiteConnection conn, Dictionary<String, long> grades, IProgressListener listener)
        {
            // Works in three passes: all old rows are converted into this list, then inserted in
            // one transaction, then read back to pair each name with its generated ClassId.
            List<structPeClass> classes = new List<structPeClass>();
            // Read all of the old records first
            SQLiteCommand fetch = new SQLiteCommand("SELECT * FROM group_class", conn);
            SQLiteDataReader reader = fetch.ExecuteReader();
            while (reader.Read())
            {
                // Rows are not merged: two old rows with the same trimmed class name produce two
                // PeClass rows, and dict.Add below then throws, which fails the conversion in
                // convertDb.
                structPeClass newClass = convertOldPeClassData(reader, grades);
                classes.Add(newClass);
            }
            reader.Close();
            
            using (SQLiteTransaction myTransaction = conn.BeginTransaction())
            using (SQLiteCommand command = new SQLiteCommand("INSERT INTO PeClass (Name, GradeId, Description) VALUES (@name,  @gradeId, @description)", conn))
            {
                // Insert all the new records
                foreach(structPeClass classRecord in classes)
                {
                    command.Parameters.Add("@name", System.Data.DbType.String).Value = classRecord.mName;
                    command.Parameters.Add("@gradeId", System.Data.DbType.Int64).Value = classRecord.mGradeId;
                    command.Parameters.Add("@description", System.Data.DbType.String).Value = classRecord.mDescription;
                    command.ExecuteNonQuery();
                }
                myTransaction.Commit();
            }

            // Read the names out again
            Dictionary<string, long> dict = new Dictionary<string, long>();
            // Keys are the names trimmed in convertOldPeClassData, matching the trimming that
            // convertOldStudentData and convertOldPedData apply before their lookups.
            fetch = new SQLiteCommand("SELECT ClassId, Name FROM PeClass", conn);
            reader = fetch.ExecuteReader();
            while (reader.Read())
            {
                dict.Add((String)reader["Name"], (long)reader["ClassId"]);
            }
            reader.Close();
            
            return dict;
        }

        /// <summary>
        /// One student as read from the old user table, before insertion; mClassId is 0 when the
        /// class name did not match a transferred class.
        /// </summary>
        private struct structStudent
        {
            public long mClassId;
            public String mFirstName;
            public String mLastName;
            public int mPedNumber;
            public GenderType mGender;
        }
        /// <summary>
        /// This method transfers the PE student user data from the old database version to the
        /// new version. It needs to be passed a dictionary that maps the names of the classes to 
        /// their new Ids. It returns a multi-level dictionary that maps the new class Id numbers 
        /// as the key to a map of PE student name<->Id numbers.
        /// </summary>
        private Dictionary<long, Dictionary<String, long>> transferStudentData(SQLiteConnection conn, Dictionary<String, long> classes, IProgressListener listener)
        {
            // Build a multi level dictionary that maps classId numbers to student name<->Id maps
            Dictionary<long, Dictionary<String, long>> dictOfStudents =
                new Dictionary<long, Dictionary<String, long>>();
            // Every transferred class gets an empty name map up front, so convertOldPedData can
            // index students[classId] for any id taken from classes without a missing-key
            // exception.
            foreach (String classKey in classes.Keys)
            {
                dictOfStudents.Add(classes[classKey], new Dictionary<string, long>());
            }

            List<structStudent> students = new List<structStudent>();
            // Read the old records
            SQLiteCommand fetch = new SQLiteCommand("SELECT * FROM user", conn);
            SQLiteDataReader reader = fetch.ExecuteReader();
            while (reader.Read())
            {
                // Every old user row is kept, including ones whose class was not found and so get
                // ClassId 0.
                structStudent student = convertOldStudentData(reader, classes);
                students.Add(student);
            }

            using (SQLiteTransaction myTransaction = conn.BeginTransaction())
            using (SQLiteCommand command = new SQLiteCommand("INSERT INTO Student (ClassId, FirstName, LastName, PedNumber, Gender, StudentNumber) VALUES (@classId, @firstName, @lastName, @pedNumber, @gender, @studentNumber)", conn))
            {
                foreach (structStudent student in students)
                {
                    command.Parameters.Add("@classId", System.Data.DbType.Int64).Value = student.mClassId;
                    command.Parameters.Add("@firstName", System.Data.DbType.String).Value = student.mFirstName;
                    command.Parameters.Add("@lastName", System.Data.DbType.String).Value = student.mLastName;
                    command.Parameters.Add("@pedNumber", System.Data.DbType.Int32).Value = student.mPedNumber;
                    // The enum is stored as its integer value.
                    command.Parameters.Add("@gender", System.Data.DbType.Int32).Value = (int)student.mGender;
                    // The old data has no student number, so an empty string is stored.
                    command.Parameters.Add("@studentNumber", System.Data.DbType.String).Value = "";
                    command.ExecuteNonQuery();
                }
                myTransaction.Commit();
            }

            // Read them out again from the new table
            fetch = new SQLiteCommand("SELECT StudentId, ClassId, FirstName, LastName FROM Student", conn);
            reader = fetch.ExecuteReader();
            while (reader.Read())
            {
                // DBNull formats as an empty string, so a NULL LastName behaves the same as an
                // empty one.
                String name = String.Format("{0} {1}", reader["FirstName"], reader["LastName"]).Trim();
                Dictionary<String, long> classStudents;
                // Students whose ClassId has no entry, such as 0 for an unmatched class, are left
                // out of the lookup, so their workouts are skipped later. Two students with the
                // same full name in one class make Add throw.
                if (dictOfStudents.TryGetValue((long)reader["ClassId"], out classStudents))
                    classStudents.Add(name, (long)reader["StudentId"]);
            }
            reader.Close();

            return dictOfStudents;
        }
        #endregion // Data conversion methods
        #region Creation methods

        /// <summary>
        /// Drops the five new tables and recreates them, then either creates Parameters with its
        /// 'Version' and 'NextPedometerNumber' rows or, if Parameters already exists, only updates
        /// 'Version'. The old tables are never dropped. The connection is opened here if it is
        /// closed. Returns false when a CREATE or INSERT reports an unexpected count.
        /// </summary>
        private Boolean makeNewTables(SQLiteConnection conn)
        {
            if (conn.State == System.Data.ConnectionState.Closed) conn.Open();

            // Assume the conversion will be successful until proven otherwise
            Boolean result = true;

            // Dropping first makes the existence checks below false for these five tables, so each
            // is created fresh and its AUTOINCREMENT ids restart.
            SQLiteCommand dropPeClassTable = new SQLiteCommand("DROP TABLE IF EXISTS PeClass", conn);
            dropPeClassTable.ExecuteNonQuery();
            SQLiteCommand dropStudentTable = new SQLiteCommand("DROP TABLE IF EXISTS Student", conn);
            dropStudentTable.ExecuteNonQuery();
            SQLiteCommand dropWorkoutTable = new SQLiteCommand("DROP TABLE IF EXISTS Workout", conn);
            dropWorkoutTable.ExecuteNonQuery();
            SQLiteCommand dropInstructorTable = new SQLiteCommand("DROP TABLE IF EXISTS Instructor", conn);
            dropInstructorTable.ExecuteNonQuery();
            SQLiteCommand dropGradeTable = new SQLiteCommand("DROP TABLE IF EXISTS Grade", conn);
            dropGradeTable.ExecuteNonQuery();

            if (!DoesTableExist(conn, "PeClass")) result &= CreatePeClassTable(conn);
            if (!DoesTableExist(conn, "Student")) result = CreateStudentTable(conn);
            if (!DoesTableExist(conn, "Instructor")) result &= CreateInstructorTable(conn);
            if (!DoesTableExist(conn, "Workout")) result &= CreateWorkoutTable(conn);
            if (!DoesTableExist(conn, "Grade")) result &= CreateGradeTable(conn);
            if (!DoesTableExist(conn, "Parameters"))
            {
                SQLiteCommand command = new SQLiteCommand("CREATE TABLE [Parameters] ([Name] [CHAR(50)] NOT NULL PRIMARY KEY, [Value] [CHAR(50)] NOT NULL);", conn);
                // Success of the CREATE is taken to mean a reported count of 0; any other value
                // marks the result false and skips the inserts.
                if (command.ExecuteNonQuery() != 0) result = false;
                else
                {
                    // Create the version field
                    SQLiteCommand parameters = new SQLiteCommand();
                    parameters.Connection = conn;
                    // Version is stored as text from ENDING_VERSION_STRING; NextPedometerNumber
                    // starts at 1 and is later overwritten by updatePedometerNumber.
                    parameters.CommandText = "INSERT INTO Parameters (Name, Value) VALUES ('Version',  @dbVersion)";
                    parameters.Parameters.Add("@dbVersion", System.Data.DbType.String).Value = ENDING_VERSION_STRING;
                    // For these inserts only a count of -1 is treated as failure.
                    if (parameters.ExecuteNonQuery() == -1) result = false;
                    SQLiteCommand pedNumber = new SQLiteCommand();
                    pedNumber.Connection = conn;
                    pedNumber.CommandText = "INSERT INTO Parameters (Name, Value) VALUES ('NextPedometerNumber',  1)";
                    if (pedNumber.ExecuteNonQuery() == -1) result = false;
                }
            }
            else
            {
                // An existing Parameters table keeps its other rows; only the Version value is
                // replaced.
                SQLiteCommand update = new SQLiteCommand();
                update.Connection = conn;
                update.CommandText = "UPDATE Parameters SET Value = @dbVersion WHERE (Name = 'Version')";
                update.Parameters.Add("@dbVersion", System.Data.DbType.String).Value = ENDING_VERSION_STRING;
                if (update.ExecuteNonQuery() == -1) result = false;
            }

            return result;
        }
        /// <summary>
        /// Each Create*Table method runs one CREATE TABLE statement and returns true when
        /// ExecuteNonQuery reports 0; an SQL error is not caught here and propagates to the caller.
        /// </summary>
        private Boolean CreateInstructorTable(SQLiteConnection conn)
        {
            SQLiteCommand command = new SQLiteCommand(
                "CREATE TABLE [Instructor] (" +
                "[InstructorId] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                "[Name] [CHAR(50)] NOT NULL, " +
                "[Institution] [CHAR(100)], " +
                "[InstructorNumber] [CHAR(20)]);"
                , conn);
            Boolean result = true;
            if (command.ExecuteNonQuery() != 0)
                result = false;

            return result;
        }
        /// <summary>
        /// InstructorId links each grade to the Instructor row; no foreign key constraint is
        /// declared.
        /// </summary>
        private Boolean CreateGradeTable(SQLiteConnection conn)
        {
            SQLiteCommand command = new SQLiteCommand(
                "CREATE TABLE [Grade] (" +
                "[GradeId] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                "[GradeName] [CHAR(50)] NOT NULL," +
                "[InstructorId] INTEGER NOT NULL);"
                , conn);
            Boolean result = true;
            if (command.ExecuteNonQuery() != 0)
                result = false;

            return result;
        }
        /// <summary>
        /// GradeId holds a Grade id, or 0 when convertOldPeClassData could not match the grade.
        /// </summary>
        private Boolean CreatePeClassTable(SQLiteConnection conn)
        {
            SQLiteCommand command = new SQLiteCommand(
                "CREATE TABLE [PeClass] (" +
                " [ClassId] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                " [Name] [CHAR(100)] NOT NULL, " +
                " [GradeId] INTEGER NOT NULL, " +
                " [Description] [CHAR(1000)]);"
                , conn);
            Boolean result = true;
            if (command.ExecuteNonQuery() != 0)
                result = false;

            return result;
        }
        /// <summary>
        /// ClassId may be 0 for students whose old class was not matched; StudentNumber is filled
        /// with an empty string by the conversion.
        /// </summary>
        private Boolean CreateStudentTable(SQLiteConnection conn)
        {
            SQLiteCommand command = new SQLiteCommand(
                "CREATE TABLE [Student] (" +
                " [StudentId] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                " [ClassId] INTEGER NOT NULL, " +
                " [FirstName] [CHAR(50)] NOT NULL, " +
                " [LastName] [CHAR(50)], " +
                " [PedNumber] INT, " +
                " [Gender] INT, " +
                " [StudentNumber] [CHAR(50)]);",
                conn);
            Boolean result = true;
            if (command.ExecuteNonQuery() != 0)
                result = false;

            return result;
        }
        /// <summary>
        /// The INSERT in transferWorkoutData names its columns, so their order here does not
        /// matter. The time-based columns hold seconds produced by convertTimeStringToSeconds.
        /// </summary>
        private Boolean CreateWorkoutTable(SQLiteConnection conn)
        {
            SQLiteCommand command = new SQLiteCommand(
                "CREATE TABLE [Workout] (" +
                "[WorkoutId] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                "[StudentId] INTEGER NOT NULL, " +
                "[PedNumber] INT NOT NULL, " +
                "[Steps] INT, " +
                "[SPM] INT, " +
                "[MVPA] INT, " +
                "[ActiveTime] INT, " +
                "[MVPA60] INT, " +
                "[MVPA80] INT, " +
                "[MVPA90] INT, " +
                "[MVPA100] INT, " +
                "[MVPA110] INT, " +
                "[MVPA120] INT, " +
                "[MVPA130] INT, " +
                "[MVPA140] INT, " +
                "[MVPA150] INT, " +
                "[MVPA160] INT, " +
                "[ReadTime] DateTime);"
                , conn);
            Boolean result = true;
            if (command.ExecuteNonQuery() != 0)
                result = false;

            return result;
        }
        #endregion // Create Methods

        #region Utility Methods
        /// <summary>
        /// This method checks if a table with a specific name exists in the database
        /// </summary>
        private Boolean DoesTableExist(SQLiteConnection conn, String tableName)
        {
            //Query to check if a table exists in the database
            SQLiteCommand command = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE type='table' AND name=@tableName", conn);
            // The table name is bound as a parameter rather than pasted into the SQL text.
            command.Parameters.Add("@tableName", System.Data.DbType.String).Value = tableName;
            // count(*) comes back as Int64; any count other than 1 gives false.
            if ((long)command.ExecuteScalar() == 1)
                return true;

            return false;
        }
        #endregion

        #region Data Conversion Methods
        /// <summary>
        /// This method converts the grade and class names in a record of the
        /// old database into equivalent values to use in the new database.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="grades"></param>
        /// <returns></returns>
        private structPeClass convertOldPeClassData(SQLiteDataReader reader, Dictionary<String, long> grades)
        {
            // Stays 0 when the grade text has no entry, because TryGetValue sets its out value to
            // the default on a miss.
            long gradeId = 0;
            structPeClass newClassRecord = new structPeClass();
            // The trimmed name is what later lookups use as key, so this trimming must match the
            // other converters.
            newClassRecord.mName = ((String)reader["class"]).Trim();
            // Converted exactly as in transferGradeData, so the text keys match.
            String grade = ((Int64)reader["grade"]).ToString();
            grades.TryGetValue(grade, out gradeId);
            newClassRecord.mGradeId = gradeId;
            // The old data has no description, so an empty string is stored.
            newClassRecord.mDescription = "";

            return newClassRecord;
        }

        /// <summary>
        /// This method converts a student record of the old database
        /// into equivalent values to use in the new database.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="classes"></param>
        /// <returns></returns>
        private structStudent convertOldStudentData(SQLiteDataReader reader, Dictionary<String, long> classes)
        {
            // Attempt to match the class to an existing PE class
            long classId = 0;
            // A NULL class column makes the cast throw; a trimmed name that is not found leaves
            // classId at 0.
            String classname = ((String)reader["class"]).Trim();
            classes.TryGetValue(classname, out classId);

            structStudent student = new structStudent();
            // The trimmed user_name is split into first and last name; workouts later match only
            // if FirstName, a space and LastName, trimmed, reproduce this same text.
            ParseNameSimple(((String)reader["user_name"]).Trim(), out student.mFirstName, out student.mLastName);
            // Int32.Parse throws on non-numeric text, which aborts the whole conversion in
            // convertDb.
            student.mPedNumber = Int32.Parse((String)reader["pedometer_number"]);
            student.mClassId = classId;
            // Only exact, case-sensitive "M" and "F" map to a gender; anything else, such as "m"
            // or "", becomes NA, while a NULL sex makes the cast throw.
            String gender = (String)reader["sex"];
            if (gender == "M")
                student.mGender = GenderType.Male;
            else if (gender == "F")
                student.mGender = GenderType.Female;
            else
                student.mGender = GenderType.NA;

            return student;
        }

        /// <summary>
        /// One workout ready for insertion; all duration fields are in seconds.
        /// </summary>
        private struct structWorkout
        {
            public long mClassId;
            public long mStudentId;
            public int mPedNumber;
            public int mSteps;
            public int mSPM;
            public int mMVPA;
            public int mActiveTime;
            public int mMVPA60;
            public int mMVPA80;
            public int mMVPA90;
            public int mMVPA100;
            public int mMVPA110;
            public int mMVPA120;
            public int mMVPA130;
            public int mMVPA140;
            public int mMVPA150;
            public int mMVPA160;
            public DateTime mReadTime;
        }

        /// <summary>
        /// This method translates the Pedometer_data database structure into the 
        /// new database structure.
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private Boolean convertOldPedData(SQLiteDataReader reader, Dictionary<String, long> classes, Dictionary<long, Dictionary<String, long>> students, out structWorkout workout)
        {
            // workout is assigned first because an out parameter must be set before any early
            // return.
            workout = new structWorkout();

            // Check for nonstandard records
            if (!(reader["class"] is String)) return false;
            // The preceding is-String check turns a NULL class into a skipped row instead of a
            // failed cast.
            String className = ((String)reader["class"]).Trim();
            if (!classes.ContainsKey(className))
                return false;

            long classId = classes[className];

            if (!(reader["user_name"] is String)) return false;
            String studentName = ((String)reader["user_name"]).Trim();
            // students holds an entry for every value in classes, so this indexer cannot miss.
            Dictionary<String, long> classStudents = students[classId];
            if (!classStudents.ContainsKey(studentName))
                return false;

            long studentId = classStudents[studentName];

            // Unlike the name columns, these time columns are cast without a type check, so a NULL
            // here throws and fails the whole conversion instead of skipping the row.
            workout.mMVPA = convertTimeStringToSeconds((String)reader["mvpa"]);
            workout.mMVPA60 = convertTimeStringToSeconds((String)reader["mvpa60"]);
            workout.mMVPA80 = convertTimeStringToSeconds((String)reader["mvpa80"]);
            workout.mMVPA90 = convertTimeStringToSeconds((String)reader["mvpa90"]);
            workout.mMVPA100 = convertTimeStringToSeconds((String)reader["mvpa100"]);
            workout.mMVPA110 = convertTimeStringToSeconds((String)reader["mvpa110"]);
            workout.mMVPA120 = convertTimeStringToSeconds((String)reader["mvpa120"]);
            workout.mMVPA130 = convertTimeStringToSeconds((String)reader["mvpa130"]);
            workout.mMVPA140 = convertTimeStringToSeconds((String)reader["mvpa140"]);
            workout.mMVPA150 = convertTimeStringToSeconds((String)reader["mvpa150"]);
            workout.mMVPA160 = convertTimeStringToSeconds((String)reader["mvpa160"]);
            // spm and step must come back as boxed Int64 and be unboxed to long before narrowing
            // to int; a direct cast to int would throw.
            workout.mSPM = (int)(long)reader["spm"];
            workout.mSteps = (int)(long)reader["step"];
            workout.mActiveTime = convertTimeStringToSeconds((String)reader["act_time"]);
            workout.mPedNumber = Int32.Parse((String)reader["pedometer_number"]);
            // read_time must come back as a DateTime, otherwise the cast throws.
            workout.mReadTime = (DateTime)reader["read_time"];
            workout.mClassId = classId;
            workout.mStudentId = studentId;

            return true;
        }

        /// <summary>
        /// Turns "h:m:s", "m:s" or plain seconds into a total count of seconds. An empty string
        /// gives 0, as does any part that fails to parse or falls outside its range (seconds and
        /// minutes 0 to 60, hours 0 to 9999); one bad part zeroes the whole value. More than three
        /// parts also gives 0. Examples: "45" gives 45, "12:30" gives 750, "1:02:03" gives 3723.
        /// </summary>
        private int convertTimeStringToSeconds(String time)
        {
            if (time == "") return 0;
            // Parse a string of "hours:minutes:seconds" se can also have only 1 or 2 values
            String[] subtimes = time.Split(':');

            // Only seconds is in the string -- Seconds
            if (subtimes.Length == 1)
            {
                int seconds;
                // A single part is taken as seconds with no upper limit, e.g. "90" gives 90;
                // negatives and non-numbers give 0.
                Boolean result = Int32.TryParse(time, out seconds);
                if (!result || seconds < 0)
                    return 0;
                else return seconds;
            }
            // Only minutes and seconds provided -- Min:Sec
            else if (subtimes.Length == 2)
            {
                // Seconds
                int seconds;
                Boolean result = Int32.TryParse(subtimes[1], out seconds);
                // 60 is accepted for both seconds and minutes, so "60:60" gives 60 + 3600 = 3660.
                if (!result || seconds < 0 || seconds > 60)
                    return 0;

                // Minutes
                int minutes;
                result = Int32.TryParse(subtimes[0], out minutes);
                if (!result || minutes < 0 || minutes > 60)
                    return 0;

                // Total
                seconds = seconds + minutes * 60;
                return seconds;
            }
            // Hours, minutes, and seconds -- hours:min:sec
            else if (subtimes.Length == 3)
            {
                // Seconds
                int seconds;
                Boolean result = Int32.TryParse(subtimes[2], out seconds);
                if (!result || seconds < 0 || seconds > 60)
                    return 0;

                // Minutes
                int minutes;
                result = Int32.TryParse(subtimes[1], out minutes);
                if (!result || minutes < 0 || minutes > 60)
                    return 0;

                // Hours
                int hours;
                result = Int32.TryParse(subtimes[0], out hours);
                // The largest accepted input, "9999:60:60", gives 35996400 + 3600 + 60 = 36000060
                // seconds, well within Int32.
                if (!result || hours < 0 || hours > 9999)
                    return 0;

                // Total
                seconds = seconds + minutes * 60 + hours * 3600;
                return seconds;
            }
            else
                return 0;
        }
        #endregion
        #endregion
    }
}
