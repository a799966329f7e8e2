/*
 * Rebuilds a schema-20 SQLite database as a new schema-30 file, then swaps the new file in under
 * the old file's name. convertDatabase drives a fixed sequence of copy steps, and each step reads
 * one old table and inserts fresh Guid-keyed rows into the new file. Old integer ids are replaced,
 * and each step records old id to new Guid in a dictionary that later steps use to resolve foreign
 * keys: instructors, then grades, then classes, then pedometers, then students with their rosters
 * and workouts. A cleanup pass then clears pedometer assignments shared within a class. Any
 * exception closes both connections, deletes the temporary file and reports false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace FitStepDataModel.DatabaseConversion
{
    /// <summary>
    /// Converter for schema 20 to 30; the two version getters below tell the conversion driver
    /// which files it applies to.
    /// </summary>
    class Convert20to30 : DatabaseConversion
    {
        /// <summary>
        /// With the driver's check of version &lt; ending version, a file at version 20 (or the
        /// version 10 result of the previous converter) runs this converter and is then treated as
        /// version 30.
        /// </summary>
        private static int STARTING_VERSION = 20;
        private static int ENDING_VERSION = 30;

        /// <summary>
        /// Returns true only after the rebuilt file has replaced oldFileName; the listener gets
        /// step fractions from 0 to 1.
        /// </summary>
        internal override bool convertDatabase(string oldFileName, IProgressListener listener)
        {
            SQLiteConnection oldConnection = null;
            SQLiteConnection newConnection = null;
            string newFileName = null;
            try {
                oldConnection = DatabaseConversion.openDatabase(oldFileName);
                listener.progress("Creating temporary database", 0);
                // The rebuilt database goes into a separate temporary file, so the old file is
                // never written to during the copy.
                newFileName = getTemporaryFilename();
                // If the empty schema cannot be created, the method gives up before any data is
                // read, closing the old connection.
                if (!DatabaseCreator.createEmptyDatabase(newFileName))
                {
                    oldConnection.Close();
                    return false;
                }
                newConnection = DatabaseConversion.openDatabase(newFileName);
                // Instructors: Id, name
                listener.progress("Transferring instructors", .1);
                // Maps old integer InstructorId to the new Guid; transferGrades needs it to
                // resolve each grade's instructor, so the order of these steps cannot change.
                Dictionary<long, Guid> instructorMap = new Dictionary<long, Guid>();
                transferInstructors(oldConnection, newConnection, instructorMap);
                // Grades: Id, name, instructorId
                listener.progress("Transferring grades", .2);
                Dictionary<long, Guid> gradeMap = new Dictionary<long, Guid>();
                transferGrades(oldConnection, newConnection, instructorMap, gradeMap);
                // PeClasses: Id, name, gradeId, defaultTime
                listener.progress("Transferring classes", .3);
                Dictionary<long, Guid> peClassMap = new Dictionary<long, Guid>();
                transferPeClasses(oldConnection, newConnection, gradeMap, peClassMap);
                // Pedometers:
                listener.progress("Creating pedometers", .4);
                // Map holds the number of the pedometer and the id of the pedometer in the new database
                Dictionary<long, Guid> pedometerMap = new Dictionary<long, Guid>();
                // Must run before the student step, which resolves each student's PedNumber
                // through pedometerMap.
                createPedometers(oldConnection, newConnection, pedometerMap);
                // Students, rosters and workouts:
                // - Student: id, name, pedometerId
                // - Roster: peClass, student, pedometer
                listener.progress("Transferring workouts", .5);
                // Consumes peClassMap and pedometerMap; students whose class was not carried over
                // are dropped here together with their workouts.
                transferStudentsAndWorkouts(oldConnection, newConnection, peClassMap, pedometerMap);
                // Remove duplicate pedometers in PED_MEM
                listener.progress("Removing duplicate pedometers", .8);
                // Runs after all rosters exist because it compares rosters against each other
                // within a class.
                changeDuplicatePedometersToNull(newConnection);
                // Both connections are closed before the file moves, since File.Move on a database
                // file still held open may fail.
                oldConnection.Close();
                oldConnection.Dispose();
                newConnection.Close();
                newConnection.Dispose();
                listener.progress("Copying converted file to original location", .9);
                // move old file
                // move new file into place
                string movingOldFilename = DatabaseConversion.getUnusedFilename(Path.Combine(Path.GetDirectoryName(oldFileName), Path.GetFileNameWithoutExtension(oldFileName)), SQLITE_EXTENSION);
                listener.progress(String.Format("Got unused filename {0}", movingOldFilename), 0.9);
                // The old file is moved aside first so that its name is free for the rebuilt file
                // in the next move.
                File.Move(oldFileName, movingOldFilename);
                listener.progress(String.Format("Moved old file {0} to {1}", oldFileName, movingOldFilename), .9);
                File.Move(newFileName, oldFileName);
                listener.progress(String.Format("Moved new file {0} to {1}", newFileName, oldFileName), 0.9);
                listener.progress("Successfully updated to schema 3.0", 1);
                return true;
            }
            catch (Exception ex)
            {
                // Failure is reported through the listener and the return value rather than
                // rethrown.
                listener.progress(String.Format("Error converting V2 to V3 database {0}", ex.ToString()), 0.9);
                if (oldConnection != null) {
                    oldConnection.Close();
                }
                if (newConnection != null)  {
                    newConnection.Close();
                }
                // Removes the partly built temporary file; File.Exists returns false for a null
                // name, so a failure before the name was assigned is covered.
                if (File.Exists(newFileName)) {
                    File.Delete(newFileName);
                }
                return false;
            }
        }

        internal override int getStartingVersionNumber()
        {
            return STARTING_VERSION;
        }

        internal override int getEndingVersionNumber()
        {
            return ENDING_VERSION;
        }

        /// <summary>
        /// For each old student whose class was carried over, inserts a new Student, an active
        /// Roster row linking it to the new class and pedometer, and then copies its workouts. All
        /// inserts on newConn, including those made by transferWorkouts, share one transaction, so
        /// nothing from this step is committed unless every student succeeds.
        /// </summary>
        private void transferStudentsAndWorkouts(SQLiteConnection oldConn, SQLiteConnection newConn, Dictionary<long, Guid> peClassMap, Dictionary<long, Guid> pedometerMap)
        {
            using (SQLiteCommand studentCmd = new SQLiteCommand("SELECT * FROM Student", oldConn))
            {
                string insertSql = "INSERT INTO Student (StudentId, FirstName, LastName, Gender, StudentNumber) VALUES (@studentId, @firstName, @lastName, @gender, @studentNumber)";
                string insertRosterSql = "INSERT INTO  Roster (RosterId, PeClassId, StudentId, PedometerId, Active) VALUES (@rosterId, @peClassId, @studentId, @pedometerId, 1)";
                SQLiteDataReader reader = studentCmd.ExecuteReader();
                // Inserts are batched in one transaction so that SQLite does not commit to disk
                // after every row.
                using (SQLiteTransaction transaction = newConn.BeginTransaction())
                {
                    while (reader.Read())
                    {
                        Guid studentId = Guid.NewGuid();
                        // The unboxing casts require the stored values to be 64-bit integers; any
                        // other stored type throws and aborts the conversion.
                        long oldStudentId = (long)reader["StudentId"];
                        long oldPeClassId = (long)reader["ClassId"];
                        // Students whose old ClassId has no entry in peClassMap (their class was
                        // skipped earlier) are left out entirely, including their workouts.
                        if (peClassMap.ContainsKey(oldPeClassId))
                        {
                            Guid peClassId = peClassMap[oldPeClassId];
                            Guid pedometerId = Guid.Empty;
                            // A null PedNumber leaves pedometerId as Guid.Empty, which later
                            // becomes a NULL PedometerId on the roster.
                            if (reader["PedNumber"] != DBNull.Value)
                            {
                                // The unboxing cast requires the reader to return this column as a
                                // 32-bit int; it is then widened to match the long keys of
                                // pedometerMap.
                                long pedometerNumber = (int)reader["PedNumber"];
                                // If the number is missing from the map, TryGetValue sets
                                // pedometerId to Guid.Empty, so the roster gets no pedometer
                                // instead of throwing.
                                pedometerMap.TryGetValue(pedometerNumber, out pedometerId);
                            }
                            using (SQLiteCommand command = new SQLiteCommand())
                            {
                                command.Connection = newConn;
                                command.CommandText = insertSql;
                                command.Parameters.Add("@studentId", System.Data.DbType.Guid).Value = studentId;
                                // Reader values are passed through unchanged, so a DBNull in the
                                // old row is written as NULL.
                                command.Parameters.Add("@firstName", System.Data.DbType.String).Value = reader["FirstName"];
                                command.Parameters.Add("@lastName", System.Data.DbType.String).Value = reader["LastName"];
                                command.Parameters.Add("@gender", System.Data.DbType.Int64).Value = reader["Gender"];
                                command.Parameters.Add("@studentNumber", System.Data.DbType.String).Value = reader["StudentNumber"];
                                command.ExecuteNonQuery();
                            }
                            Guid rosterId = Guid.NewGuid();
                            using(SQLiteCommand command = new SQLiteCommand())
                            {
                                command.Connection = newConn;
                                command.CommandText = insertRosterSql;
                                command.Parameters.Add("@rosterId", System.Data.DbType.Guid).Value = rosterId;
                                command.Parameters.Add("@peClassId", System.Data.DbType.Guid).Value = peClassId;
                                command.Parameters.Add("@studentId", System.Data.DbType.Guid).Value = studentId;
                                // Guid.Empty marks "no pedometer"; writing DBNull keeps the roster
                                // free of a dangling reference to a Pedometer row that does not
                                // exist.
                                if (pedometerId == Guid.Empty)
                                {
                                    command.Parameters.Add("@pedometerId", System.Data.DbType.Guid).Value = DBNull.Value;
                                }
                                else
                                {
                                    command.Parameters.Add("@pedometerId", System.Data.DbType.Guid).Value = pedometerId;
                                }
                                command.ExecuteNonQuery();
                            }
                            // Workouts hang off the roster in the new schema, so they are copied
                            // with the roster id just created rather than the student id.
                            transferWorkouts(oldConn, newConn, oldStudentId, rosterId);
                        }
                    }
                    // Commits every student, roster and workout row of this step at once; an
                    // exception before this point leaves the transaction uncommitted when it is
                    // disposed.
                    transaction.Commit();
                    studentCmd.Dispose();
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Copies every workout of one old student into the new Workout table, attaching each to
        /// newRosterId and giving it a fresh Guid. The numeric columns and ReadTime are copied
        /// unchanged.
        /// </summary>
        private void transferWorkouts(SQLiteConnection oldConn, SQLiteConnection newConn, long oldStudentId, Guid newRosterId)
        {
            String oldSelectSql = "SELECT * from Workout WHERE StudentId = @studentId";
            String insertSql = "INSERT INTO Workout (WorkoutId, RosterId, Steps, SPM, MVPA, ActiveTime, MVPA60, MVPA80, MVPA90, MVPA100, MVPA110, MVPA120, MVPA130, MVPA140, MVPA150, MVPA160, ReadTime) VALUES (@workoutId, @rosterId, @steps, @SPM, @MVPA, @activeTime, @MVPA60, @MVPA80, @MVPA90, @MVPA100, @MVPA110, @MVPA120, @MVPA130, @MVPA140, @MVPA150, @MVPA160, @readTime)";
            using(SQLiteCommand oldCommand = new SQLiteCommand(oldSelectSql, oldConn))
            {
                // Parameterised by the old integer student id, because workouts in the old file
                // still use integer keys.
                oldCommand.Parameters.Add("@studentId", System.Data.DbType.Int64).Value = oldStudentId;
                SQLiteDataReader reader = oldCommand.ExecuteReader();
                while(reader.Read())
                {
                    using (SQLiteCommand newCommand = new SQLiteCommand())
                    {
                        newCommand.Connection = newConn;
                        newCommand.CommandText = insertSql;
                        // Every copied workout gets a new Guid; old workout ids are not kept or
                        // mapped anywhere.
                        newCommand.Parameters.Add("@workoutId", System.Data.DbType.Guid).Value = Guid.NewGuid();
                        newCommand.Parameters.Add("@rosterId", System.Data.DbType.Guid).Value = newRosterId;
                        newCommand.Parameters.Add("@steps", System.Data.DbType.Int64).Value = reader["Steps"];
                        newCommand.Parameters.Add("@SPM", System.Data.DbType.Int64).Value = reader["SPM"];
                        newCommand.Parameters.Add("@MVPA", System.Data.DbType.Int64).Value = reader["MVPA"];
                        newCommand.Parameters.Add("@activeTime", System.Data.DbType.Int64).Value = reader["ActiveTime"];
                        newCommand.Parameters.Add("@MVPA60", System.Data.DbType.Int64).Value = reader["MVPA60"];
                        newCommand.Parameters.Add("@MVPA80", System.Data.DbType.Int64).Value = reader["MVPA80"];
                        newCommand.Parameters.Add("@MVPA90", System.Data.DbType.Int64).Value = reader["MVPA90"];
                        newCommand.Parameters.Add("@MVPA100", System.Data.DbType.Int64).Value = reader["MVPA100"];
                        newCommand.Parameters.Add("@MVPA110", System.Data.DbType.Int64).Value = reader["MVPA110"];
                        newCommand.Parameters.Add("@MVPA120", System.Data.DbType.Int64).Value = reader["MVPA120"];
                        newCommand.Parameters.Add("@MVPA130", System.Data.DbType.Int64).Value = reader["MVPA130"];
                        newCommand.Parameters.Add("@MVPA140", System.Data.DbType.Int64).Value = reader["MVPA140"];
                        newCommand.Parameters.Add("@MVPA150", System.Data.DbType.Int64).Value = reader["MVPA150"];
                        newCommand.Parameters.Add("@MVPA160", System.Data.DbType.Int64).Value = reader["MVPA160"];
                        // ReadTime is passed as read; DbType.DateTime tells the provider how to
                        // store it in the new file.
                        newCommand.Parameters.Add("@readTime", System.Data.DbType.DateTime).Value = reader["ReadTime"];
                        newCommand.ExecuteNonQuery();
                    }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Copies every instructor, keeping name and number, and fills instructorMap with old id to
        /// new Guid for transferGrades.
        /// </summary>
        private void transferInstructors(SQLiteConnection oldConn, SQLiteConnection newConn, Dictionary<long, Guid> instructorMap)
        {
            using (SQLiteCommand instructorCmd = new SQLiteCommand("SELECT * FROM Instructor", oldConn))
            {
                string insertSql = "INSERT INTO Instructor (InstructorId, InstructorName, InstructorNumber) VALUES (@instructorId, @instructorName, @instructorNumber)";
                SQLiteDataReader reader = instructorCmd.ExecuteReader();
                using (SQLiteTransaction transaction = newConn.BeginTransaction())
                {
                    while (reader.Read())
                    {
                        Guid newId = Guid.NewGuid();
                        long oldId = (long)reader["InstructorId"];
                        // A direct string cast throws on a NULL Name or InstructorNumber, which
                        // aborts the whole conversion.
                        string instructorName = (string)reader["Name"];
                        string instructorNumber = (string)reader["InstructorNumber"];
                        using (SQLiteCommand command = new SQLiteCommand())
                        {
                            command.Connection = newConn;
                            command.CommandText = insertSql;
                            command.Parameters.Add("@instructorId", System.Data.DbType.Guid).Value = newId;
                            command.Parameters.Add("@instructorName", System.Data.DbType.String).Value = instructorName;
                            command.Parameters.Add("@instructorNumber", System.Data.DbType.String).Value = instructorNumber;
                            command.ExecuteNonQuery();
                        }
                        // Dictionary.Add throws on a repeated old id; with InstructorId read as
                        // the old table's key, each id appears once.
                        instructorMap.Add(oldId, newId);
                    }
                    transaction.Commit();
                }
                reader.Close();
            }
        }
        /// <summary>
        /// Copies grades whose instructor was carried over and records old GradeId to new Guid in
        /// gradeMap for transferPeClasses.
        /// </summary>
        private void transferGrades(SQLiteConnection oldConn, SQLiteConnection newConn, Dictionary<long, Guid> instructorMap, Dictionary<long, Guid> gradeMap) {
            using (SQLiteCommand command = new SQLiteCommand("SELECT * FROM Grade", oldConn))
            {
                string insertSql = "INSERT INTO Grade (GradeId, InstructorId, GradeName) VALUES (@gradeId, @instructorId, @gradeName)";
                SQLiteDataReader reader = command.ExecuteReader();
                using (SQLiteTransaction transaction = newConn.BeginTransaction())
                {
                    while (reader.Read())
                    {
                        Guid gradeId = Guid.NewGuid( );
                        long oldGradeId = (long)reader["GradeId"];
                        string gradeName = (string)reader["GradeName"];
                        long oldInstructorId = (long)reader["InstructorId"];
                        // A grade whose instructor id has no entry in instructorMap is dropped,
                        // and so are the classes and students under it in later steps.
                        if (instructorMap.ContainsKey(oldInstructorId))
                        {
                            Guid instructorId = instructorMap[oldInstructorId];
                            using (SQLiteCommand command2 = new SQLiteCommand())
                            {
                                command2.Connection = newConn;
                                command2.CommandText = insertSql;
                                command2.Parameters.Add("@gradeId", System.Data.DbType.Guid).Value = gradeId;
                                command2.Parameters.Add("@gradeName", System.Data.DbType.String).Value = gradeName;
                                command2.Parameters.Add("@instructorId", System.Data.DbType.Guid).Value = instructorId;
                                command2.ExecuteNonQuery();
                            }
                            gradeMap.Add(oldGradeId, gradeId);
                        }
                    }
                    transaction.Commit();
                }
                reader.Close();
            }
        }
        /// <summary>
        /// Copies classes whose grade was carried over and fills peClassMap for the student step;
        /// the old ClassId column becomes PeClassId.
        /// </summary>
        private void transferPeClasses(SQLiteConnection oldConn, SQLiteConnection newConn, Dictionary<long, Guid> gradeMap, Dictionary<long, Guid> peClassMap)
        {
            using (SQLiteCommand command = new SQLiteCommand("SELECT * FROM PeClass", oldConn))
            {
                string insertSql = "INSERT INTO PeClass (PeClassId, PeClassName, PeClassDescription, GradeId) VALUES (@peClassId, @peClassName, @peClassDescription, @gradeId)";
                SQLiteDataReader reader = command.ExecuteReader();
                using (SQLiteTransaction transaction = newConn.BeginTransaction())
                {
                    while (reader.Read())
                    {
                        Guid peClassId = Guid.NewGuid();
                        long oldPeClassId = (long)reader["ClassId"];
                        string peClassName = (string)reader["Name"];
                        // The as-cast turns a DBNull description into null, so a missing
                        // description is allowed, unlike the name cast just above, which throws on
                        // NULL.
                        string peClassDescription = reader["Description"] as string;
                        long oldGradeId = (long)reader["GradeId"];
                        // Classes under a grade that was skipped are dropped, which in turn drops
                        // their students.
                        if (gradeMap.ContainsKey(oldGradeId))
                        {
                            Guid gradeId = gradeMap[oldGradeId];
                            using(SQLiteCommand command2 = new SQLiteCommand())
                            {
                                command2.Connection = newConn;
                                command2.CommandText = insertSql;
                                command2.Parameters.Add("@peClassId", System.Data.DbType.Guid).Value = peClassId;
                                command2.Parameters.Add("@peClassName", System.Data.DbType.String).Value = peClassName;
                                command2.Parameters.Add("@peClassDescription", System.Data.DbType.String).Value = peClassDescription;
                                command2.Parameters.Add("@gradeId", System.Data.DbType.Guid).Value = gradeId;
                                command2.ExecuteNonQuery();
                            }
                            peClassMap.Add(oldPeClassId, peClassId);
                        }
                    }
                    transaction.Commit();
                }
                reader.Close();
            }
        }
        // Pedometers
        private void createPedometers(SQLiteConnection oldConn, SQLiteConnection newConn, Dictionary<long, Guid> pedometerMap)
        {
            // Creates one Pedometer row for each distinct non-null PedNumber found on old
            // students, and keys pedometerMap by that number. Example: students holding 3, 3 and 7
            // give two rows, numbers 3 and 7.
            using (SQLiteCommand command = new SQLiteCommand("SELECT DISTINCT PedNumber FROM Student", oldConn))
            {
                string insertSql = "INSERT INTO Pedometer (PedometerId, PedNumber) VALUES (@pedometerId, @pedNumber)";
                SQLiteDataReader reader = command.ExecuteReader();
                using (SQLiteTransaction transaction = newConn.BeginTransaction())
                {
                    while (reader.Read())
                    {
                        // DISTINCT still returns one NULL row when some students have no
                        // pedometer; it is skipped so that no pedometer is created without a
                        // number.
                        if (reader["PedNumber"] == DBNull.Value)
                        {
                            continue;
                        }
                        Guid pedometerId = Guid.NewGuid();
                        // The unboxing cast requires the value as a 32-bit int, the same cast the
                        // student step uses, so both steps produce the same long keys.
                        long pedNumber = (int) reader["PedNumber"];
                        using (SQLiteCommand command2 = new SQLiteCommand())
                        {
                            command2.Connection = newConn;
                            command2.CommandText = insertSql;
                            command2.Parameters.Add("@pedometerId", System.Data.DbType.Guid).Value = pedometerId;
                            command2.Parameters.Add("@pedNumber", System.Data.DbType.Int64).Value = pedNumber;
                            command2.ExecuteNonQuery();
                        }
                        // DISTINCT guarantees each number arrives once, so Add does not hit a
                        // duplicate key.
                        pedometerMap.Add(pedNumber, pedometerId);
                    }
                    transaction.Commit();
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Clears the pedometer on every active roster whose pedometer number is also used by
        /// another active roster in the same class.
        /// </summary>
        private void changeDuplicatePedometersToNull(SQLiteConnection conn)
        {
            // The window count groups joined active rows by class and pedometer number, and every
            // member of a group larger than one is set to NULL, not just the extras. Example: two
            // students in one class both on pedometer 5 each get NULL, while one student on 5 in
            // class A and one on 5 in class B both keep it. Rosters that already have no pedometer
            // drop out of the inner join.
            String sql = "UPDATE Roster SET PedometerId=NULL WHERE RosterId IN (SELECT RosterId FROM (SELECT RosterId, COUNT(*) OVER (PARTITION BY PeClassId, PedNumber) AS Uses FROM Roster JOIN Pedometer ON Roster.PedometerId=Pedometer.PedometerId WHERE Active=1) WHERE Uses > 1)";
            using (SQLiteCommand command = new SQLiteCommand(sql, conn)) {
                command.ExecuteNonQuery();
            }
        }
    }
}
