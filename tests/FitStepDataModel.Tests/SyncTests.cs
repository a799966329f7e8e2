/*
 * Tests that a SyncDataModel built for one instructor writes that instructor's modified rows as
 * JSON, and that clearModifiedFlags makes later bodies empty until a row changes again. Each test
 * builds rows in a TempDb, then writes a sync body into memory and reads the array lengths back.
 * The helpers parse the whole body each time, so every assertion sees the current state of the
 * modified flags.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Text.Json;
using FitStepDataModel;
using FitStepDataModel.DatabaseSync;
using Xunit;

namespace FitStepDataModel.Tests
{
    public class SyncTests
    {
        /// <summary>
        /// The body is written to an in-memory stream and parsed from its full byte array.
        /// forceCreate is passed straight through, and the first test shows it as ForceCreate true
        /// on the student row.
        /// </summary>
        private static JsonElement body(SyncDataModel sync, bool forceCreate = false)
        {
            var stream = new MemoryStream();
            sync.writeChangesForInstructorToStream(stream, forceCreate);
            return JsonDocument.Parse(stream.ToArray()).RootElement;
        }

        /// <summary>
        /// The result keeps this fixed section order, so index 0 is always Students. GetProperty
        /// throws if a section is missing, so each body must carry all six arrays, even empty ones.
        /// </summary>
        private static int[] counts(JsonElement json)
        {
            return new[] { "Students", "Instructors", "Grades", "PeClasses", "Rosters", "Workouts" }
                .Select(name => json.GetProperty(name).GetArrayLength()).ToArray();
        }

        [Fact]
        public void WritesTheChangedRowsOfAnInstructorAndClearsTheFlags()
        {
            using (var db = new TempDb())
            {
                Roster ana = db.Pupil("Ana", "Lee", "S7");
                Instructor instructor = ana.PeClass.Grade.Instructor;
                db.Context.createWorkout(ana, new Workout.WorkoutData { Steps = 4000, SPM = 90, MVPA = 600, MVPA60 = 300, ReadTime = new DateTime(2024, 3, 1) });
                // Another instructor's rows stay out of the body.
                db.Pupil("Ben", "Ode");

                var sync = new SyncDataModel(instructor, db.Context.getConnection());
                JsonElement json = body(sync, true);
                Assert.Equal("31", json.GetProperty("Version").GetString());
                // One row per section: Ana's student, her instructor, grade, class, roster and
                // workout. Ben's rows add nothing.
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, counts(json));
                JsonElement student = json.GetProperty("Students")[0];
                Assert.Equal("Ana S7 True", student.GetProperty("FirstName").GetString() + " " + student.GetProperty("StudentNumber").GetString() + " " + student.GetProperty("ForceCreate").GetBoolean());
                Assert.Equal(instructor.InstructorId.ToString(), json.GetProperty("Instructors")[0].GetProperty("InstructorId").GetString());
                Assert.Equal("Room 1", json.GetProperty("PeClasses")[0].GetProperty("Name").GetString());
                Assert.Equal(ana.RosterId.ToString(), json.GetProperty("Rosters")[0].GetProperty("RosterId").GetString());
                JsonElement workout = json.GetProperty("Workouts")[0];
                Assert.Equal(new[] { 4000, 90, 600, 300 }, new[] { "Steps", "Spm", "Mvpa", "Mvpa60" }.Select(n => workout.GetProperty(n).GetInt32()));

                sync.clearModifiedFlags();
                // After clearing, all six arrays are empty, even though each section is still
                // written.
                Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, counts(body(sync)));

                ana.Student.FirstName = "Anna";
                // Renaming marks only the student row, so only Students gets an entry:
                // [1,0,0,0,0,0].
                Assert.Equal(new[] { 1, 0, 0, 0, 0, 0 }, counts(body(sync)));

                // A student on another instructor's roster keeps the change for that instructor's sync.
                Instructor other = db.Context.createInstructor("Mr Ode", "T2");
                db.Context.createPeClass("Gym", "", db.Context.createGrade(other, "Grade 4")).addStudent(ana.Student);
                sync.clearModifiedFlags();
                // The flags were cleared through the first instructor's sync, yet the other
                // instructor's body still lists the student.
                Assert.Equal(1, counts(body(new SyncDataModel(other, db.Context.getConnection())))[0]);
            }
        }

        [Fact]
        public void InstructorCredentialsAreSentOnlyWhenChanged()
        {
            using (var db = new TempDb())
            {
                Instructor instructor = db.Context.createInstructor("Ms Smith", "T1");
                var sync = new SyncDataModel(instructor, db.Context.getConnection());
                sync.clearModifiedFlags();

                // The sync dialog sets the number at every start.
                instructor.InstructorNumber = "T1";
                // Assigning the same number does not count as a change, so no instructor row is
                // written.
                Assert.Equal(0, json(sync));

                var code = new SecureString();
                foreach (char c in "pässwort")
                    code.AppendChar(c);
                instructor.AccessCode = code;
                Assert.Equal(1, json(sync));
            }
        }

        /// <summary>
        /// Only the Instructors array is counted, which these checks need.
        /// </summary>
        private static int json(SyncDataModel sync)
        {
            return body(sync).GetProperty("Instructors").GetArrayLength();
        }
    }
}
