/*
 * Collects one instructor's rows flagged Modified = 1, turns them into JSON transfer objects and
 * writes them to a stream as a single DatabaseChanges object. A separate call then resets those
 * flags. Every query is scoped by the instructor's id. Students, rosters and workouts reach
 * Grade.InstructorId through joins on Roster, PeClass and Grade. Both public calls share one
 * connection and one instructor. The caller runs writeChangesForInstructorToStream first and
 * clearModifiedFlags only once that write has gone through, or unsent changes lose their flag.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using FitStepDataModel;
using System.Runtime.Serialization.Json;

namespace FitStepDataModel.DatabaseSync {
    public class SyncDataModel {
        private Instructor mInstructor;
        /// <summary>
        /// Every command runs on this connection, and nothing here opens it, so it must already be
        /// open before either public method is called.
        /// </summary>
        private SQLiteConnection mConnection;

        public SyncDataModel(Instructor instructor, SQLiteConnection conn) {
            mInstructor = instructor;
            mConnection = conn;
        }

        /// <summary>
        /// Fills one DatabaseChanges with the version string and each table's modified rows, each
        /// serialize method adding to its own list. It then writes the whole object as one JSON
        /// document. Nothing reaches the stream until every query has run, so a query that throws
        /// leaves the stream untouched. Flags are not reset here.
        /// </summary>
        public void writeChangesForInstructorToStream(Stream networkStream, bool forceCreateStudents) {
            DatabaseChanges databaseChanges = new DatabaseChanges();

            serializeDatabaseVersion(databaseChanges);
            serializeStudents(databaseChanges, forceCreateStudents);
            serializeInstructor(databaseChanges);
            serializeGrades(databaseChanges);
            serializePeClasses(databaseChanges);
            serializeRosters(databaseChanges);
            serializeWorkouts(databaseChanges);

            var serializer = new DataContractJsonSerializer(typeof(DatabaseChanges));
            serializer.WriteObject(networkStream, databaseChanges);
        }

        /// <summary>
        /// Sets Modified to 0 on every row in this instructor's scope, not only on rows that had
        /// the flag set, and without checking what was written. A row changed after the write but
        /// before this call loses its flag without being sent, so no edits should happen between
        /// the two calls.
        /// </summary>
        public void clearModifiedFlags() {
            clearModifiedStudents();
            clearModifiedInstructor();
            clearModifiedGrades();
            clearModifiedPeClasses();
            clearModifiedRosters();
            clearModifiedWorkouts();
        }

        private void serializeDatabaseVersion(DatabaseChanges changes) {
            // ExecuteScalar returns null when no Parameters row is named Version, so Version
            // becomes null. A NULL Value comes back as DBNull, which the string cast rejects with
            // InvalidCastException.
            var command = new SQLiteCommand("SELECT Value FROM Parameters WHERE NAME ='Version'", mConnection);
            changes.Version = (string)command.ExecuteScalar();
        }

        private void serializeStudents(DatabaseChanges changes, bool forceCreate) {
            // A student in two of this instructor's classes matches two Roster rows. Every
            // selected column comes from Student, so DISTINCT collapses those identical rows into
            // one and each student is sent once.
            var command = new SQLiteCommand("SELECT Distinct(Student.StudentId), Student.FirstName, Student.LastName, " +
                "Student.Gender, Student.StudentNumber FROM Student INNER JOIN Roster ON Student.StudentId = " +
                "Roster.StudentId INNER JOIN PeClass ON Roster.PeClassId = PeClass.PeClassId INNER JOIN Grade ON " +
                "PeClass.GradeId = Grade.GradeId WHERE Grade.InstructorId = @instructorId AND Student.Modified = 1", mConnection);

            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            var reader = command.ExecuteReader();

            while (reader.Read()) {
                StudentJSON jsonStudent = new StudentJSON();

                // new Guid(byte[]) needs exactly 16 bytes and throws ArgumentException otherwise.
                // The same holds for every id read below.
                jsonStudent.StudentId   = new Guid((byte[])reader["StudentId"]);
                // as string turns a NULL name or number (DBNull) into null, whereas the direct
                // (string) casts in the other methods throw on NULL.
                jsonStudent.FirstName   = reader["FirstName"]   as string;
                jsonStudent.LastName    = reader["LastName"]    as string;
                // This is an unboxing cast, so it throws unless the provider hands the column back
                // as exactly Int32. The same holds for the int casts in serializeWorkouts.
                jsonStudent.Gender      = (int)reader["Gender"];
                jsonStudent.StudentNumber = reader["StudentNumber"] as string;
                // Every student in this batch gets the same flag, taken straight from the caller.
                jsonStudent.ForceCreate = forceCreate;

                changes.Students.Add(jsonStudent);
            }

            reader.Close();
        }

        private void serializeInstructor(DatabaseChanges changes) {
            var command = new SQLiteCommand("SELECT InstructorId, InstructorName, InstructorNumber, Active" +
                " FROM Instructor WHERE InstructorId = @instructorId AND Modified = 1", mConnection);

            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            // Modified is part of the filter, so an unchanged instructor yields no row and
            // Instructors stays empty.
            var reader = command.ExecuteReader();

            // there should only be one...
            while (reader.Read()) {
                InstructorJSON jsonInstructor = new InstructorJSON();

                jsonInstructor.InstructorId = new Guid((byte[])reader["InstructorId"]);
                // InstructorName and InstructorNumber must be non-NULL here, because the direct
                // casts throw on DBNull.
                jsonInstructor.InstructorName = (string)reader["InstructorName"];
                jsonInstructor.InstructorNumber = (string)reader["InstructorNumber"];
                jsonInstructor.Active = (bool)reader["Active"];

                changes.Instructors.Add(jsonInstructor);
            }

            reader.Close();
        }

        private void serializeGrades(DatabaseChanges changes) {
            // Grade carries InstructorId itself, so no join is needed to scope it.
            var command = new SQLiteCommand("SELECT Grade.GradeId, Grade.InstructorId, Grade.GradeName, " +
                "Grade.Active FROM Grade WHERE Grade.InstructorId = @instructorId AND Grade.Modified = 1", mConnection);

            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            var reader = command.ExecuteReader();

            while (reader.Read()) {
                GradeJSON jsonGrade = new GradeJSON();

                jsonGrade.GradeId = new Guid((byte[])reader["GradeId"]);
                jsonGrade.GradeName = (string)reader["GradeName"];
                jsonGrade.InstructorId = new Guid((byte[])reader["InstructorId"]);
                jsonGrade.Active = (bool)reader["Active"];

                changes.Grades.Add(jsonGrade);
            }

            reader.Close();
        }

        private void serializePeClasses(DatabaseChanges changes) {
            // PeClass has no instructor column, so the join to Grade supplies the scope.
            var command = new SQLiteCommand("SELECT PeClass.PeClassId, PeClass.PeClassName, PeClass.PeClassDescription, " +
                "PeClass.GradeId, PeClass.Active FROM PeClass INNER JOIN Grade ON PeClass.GradeId = Grade.GradeId WHERE Grade.InstructorId = @instructorId " +
                "AND PeClass.Modified = 1", mConnection);

            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            var reader = command.ExecuteReader();

            while (reader.Read()) {
                PeClassJSON jsonPeClass = new PeClassJSON();

                jsonPeClass.PeClassId = new Guid((byte[])reader["PeClassId"]);
                jsonPeClass.Name = (string)reader["PeClassName"];
                // Description may be NULL and then arrives as null, while a NULL name makes the
                // cast above throw.
                jsonPeClass.Description = reader["PeClassDescription"] as string;
                jsonPeClass.GradeId = new Guid((byte[])reader["GradeId"]);
                jsonPeClass.Active = (bool)reader["Active"];

                changes.PeClasses.Add(jsonPeClass);
            }

            reader.Close();
        }

        private void serializeRosters(DatabaseChanges changes) {
            // Roster.* fetches every column, but only the four read by name below are used and the
            // rest are ignored.
            var command = new SQLiteCommand("SELECT Roster.* FROM Roster INNER JOIN " +
                "PeClass ON Roster.PeClassId = PeClass.PeClassId INNER JOIN Grade ON PeClass.GradeId = Grade.GradeId" +
                " WHERE Grade.InstructorId = " +
                "@instructorId AND Roster.Modified = 1", mConnection);

            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            var reader = command.ExecuteReader();

            while (reader.Read()) {
                RosterJSON jsonRoster = new RosterJSON();

                jsonRoster.RosterId = new Guid((byte[])reader["RosterId"]);
                jsonRoster.PeClassId = new Guid((byte[])reader["PeClassId"]);
                jsonRoster.StudentId = new Guid((byte[])reader["StudentId"]);
                jsonRoster.Active = (bool)reader["Active"];

                changes.Rosters.Add(jsonRoster);
            }

            reader.Close();
        }

        private void serializeWorkouts(DatabaseChanges changes) {
            // The scope runs through three inner joins, Workout to Roster to PeClass to Grade. A
            // workout whose roster or class does not link to a grade of this instructor is
            // therefore not sent.
            var command = new SQLiteCommand("SELECT Workout.* FROM " +
                "Workout INNER JOIN Roster ON Workout.RosterId = Roster.RosterId INNER JOIN PeClass ON Roster.PeClassId = PeClass.PeClassId INNER JOIN Grade ON PeClass.GradeId = Grade.GradeId WHERE" +
                " Grade.InstructorId = @instructorId AND Workout.Modified = 1", mConnection);

            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            var reader = command.ExecuteReader();

            while (reader.Read()) {
                WorkoutJSON jsonWorkout = new WorkoutJSON();

                // RosterId is the only link from a workout to its student and class, and no
                // separate workout id is read.
                jsonWorkout.RosterId = new Guid((byte[])reader["RosterId"]);
                jsonWorkout.Steps = (int)reader["Steps"];
                jsonWorkout.Mvpa = (int)reader["Mvpa"];
                jsonWorkout.ActiveTime = (int)reader["ActiveTime"];
                jsonWorkout.Spm = (int)reader["Spm"];
                jsonWorkout.Mvpa60 = (int)reader["Mvpa60"];
                jsonWorkout.Mvpa80 = (int)reader["Mvpa80"];
                jsonWorkout.Mvpa90 = (int)reader["Mvpa90"];
                jsonWorkout.Mvpa100 = (int)reader["Mvpa100"];
                jsonWorkout.Mvpa110 = (int)reader["Mvpa110"];
                jsonWorkout.Mvpa120 = (int)reader["Mvpa120"];
                jsonWorkout.Mvpa130 = (int)reader["Mvpa130"];
                jsonWorkout.Mvpa140 = (int)reader["Mvpa140"];
                jsonWorkout.Mvpa150 = (int)reader["Mvpa150"];
                jsonWorkout.Mvpa160 = (int)reader["Mvpa160"];
                // ReadTime must come back as a DateTime, since the unboxing cast throws on
                // anything else, including NULL.
                jsonWorkout.ReadTime = (DateTime)reader["ReadTime"];

                changes.Workouts.Add(jsonWorkout);
            }

            reader.Close();
        }

        private void clearModifiedStudents() {
            // Clears the flag on every student rostered in any of this instructor's classes, not
            // only the ones sent. It also clears students the select skipped. A student also in
            // another instructor's class keeps the flag, so that instructor's sync still sends the
            // change. Call this only after the stream write has succeeded.
            var command = new SQLiteCommand("UPDATE Student SET Modified = 0 WHERE StudentId IN (SELECT Roster.StudentId FROM " +
                "Roster INNER JOIN PeClass ON Roster.PeClassId = PeClass.PeClassId INNER JOIN Grade ON PeClass.GradeId = Grade.GradeId WHERE Grade.InstructorId = @instructorId)" +
                " AND StudentId NOT IN (SELECT Roster.StudentId FROM Roster INNER JOIN PeClass ON Roster.PeClassId = PeClass.PeClassId INNER JOIN Grade ON PeClass.GradeId = Grade.GradeId WHERE Grade.InstructorId <> @instructorId)", mConnection);

            // The one parameter serves both subqueries. With = it picks this instructor's rostered
            // students, and with <> it picks every other instructor's.
            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            command.ExecuteNonQuery();
        }

        private void clearModifiedInstructor() {
            // Matches the instructor row by id alone, so the flag is cleared whether or not it was
            // set.
            var command = new SQLiteCommand("UPDATE Instructor SET Modified = 0 WHERE InstructorId = " +
                "@instructorId", mConnection);

            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            command.ExecuteNonQuery();
        }

        private void clearModifiedGrades() {
            // There is no Active or Modified filter, so every grade of this instructor is cleared,
            // inactive ones included.
            var command = new SQLiteCommand("UPDATE Grade SET Modified = 0 WHERE InstructorId = " +
                "@instructorId", mConnection);

            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            command.ExecuteNonQuery();
        }

        private void clearModifiedPeClasses() {
            // Uses the same Grade scope as serializePeClasses, written as an IN subquery on
            // GradeId.
            var command = new SQLiteCommand("UPDATE PeClass SET Modified = 0 WHERE GradeId IN (SELECT GradeId FROM Grade WHERE " +
                "Grade.InstructorId = @instructorId)", mConnection);

            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            command.ExecuteNonQuery();
        }

        private void clearModifiedRosters() {
            // Same scope as serializeRosters, reaching Grade through PeClass inside an IN subquery
            // on PeClassId.
            var command = new SQLiteCommand("UPDATE Roster SET Modified = 0 WHERE PeClassId IN (SELECT PeClass.PeClassId FROM " +
                "PeClass INNER JOIN Grade ON PeClass.GradeId = Grade.GradeId WHERE Grade.InstructorId = @instructorId)", mConnection);

            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            command.ExecuteNonQuery();
        }

        private void clearModifiedWorkouts() {
            // Same three-table scope as serializeWorkouts, expressed as an IN subquery on
            // RosterId, so every workout on this instructor's rosters is cleared.
            var command = new SQLiteCommand("UPDATE Workout SET Modified = 0 WHERE RosterId IN (SELECT Roster.RosterId FROM " +
                "Roster INNER JOIN PeClass ON Roster.PeClassId = PeClass.PeClassId INNER JOIN Grade ON PeClass.GradeId = Grade.GradeId WHERE Grade.InstructorId = @instructorId)", mConnection);

            command.Parameters.Add("@instructorId", DbType.Guid).Value = mInstructor.InstructorId;

            command.ExecuteNonQuery();
        }
    }
}
