using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using FitStepDataModel;
using FitStepDataModel.DatabaseSync;
using Xunit;

namespace FitStepDataModel.Tests
{
    /// <summary>
    /// Tests how ResolveConflicts handles the sync server's list of students it already holds under
    /// the same student numbers. processConflictResponse reads that JSON and applies the server id
    /// directly when the details match. It drops entries that match no local student and keeps the
    /// rest as StudentConflicts, returning true when any need the user. The user then sets
    /// TheseAreTheSame on each conflict, and resolveStudentConflicts renames, merges or keeps each
    /// student. A later forced send carries kept students with ForceCreate set.
    /// </summary>
    public class ResolveConflictsTests
    {
        /// <summary>
        /// The sync server's 409 body: each posted student with the student it already holds
        /// under the same number.
        /// </summary>
        private static Stream answer(params (Guid local, Guid server, string first, string last, GenderType gender, string number)[] conflicts)
        {
            // Gender is written as the enum's integer value and each id as the Guid's default
            // string form; names and numbers are inserted without escaping.
            string json = "[" + string.Join(",", conflicts.Select(c =>
                "{\"StudentId\":\"" + c.local + "\",\"ServerStudent\":{\"ForceCreate\":false,\"FirstName\":\"" + c.first +
                "\",\"Gender\":" + (int)c.gender + ",\"LastName\":\"" + c.last + "\",\"StudentId\":\"" + c.server +
                "\",\"StudentNumber\":\"" + c.number + "\"}}")) + "]";
            return new MemoryStream(Encoding.UTF8.GetBytes(json));
        }

        private static Guid id(TempDb db, string sql, Guid key)
        {
            object value = db.Scalar(sql, key);
            // A missing row gives Guid.Empty rather than throwing, so a comparison with an
            // expected id fails with a readable message.
            return value == null ? Guid.Empty : new Guid((byte[])value);
        }

        [Fact]
        public void AppliesTheUsersAnswersToTheRows()
        {
            using (var db = new TempDb())
            {
                Roster ana = db.Pupil("Ana", "Lee", "S7");
                PeClass room = ana.PeClass;
                Instructor instructor = room.Grade.Instructor;
                Roster ben = db.Enrol(room, "Ben", "Ode", "S8");
                Roster cy = db.Enrol(room, "Cy", "Roe", "S9");
                Roster eve = db.Enrol(room, "Eve", "Park", "S10");
                // Dan was synced before under the id the server answers for Cy.
                Roster dan = db.Enrol(db.Context.createPeClass("Room 2", "", room.Grade), "Dan", "Roe", "S9");
                Guid anaServer = Guid.NewGuid(), benServer = Guid.NewGuid(), eveServer = Guid.NewGuid();
                Guid anaId = ana.Student.StudentId, cyId = cy.Student.StudentId, eveId = eve.Student.StudentId;

                var resolver = new ResolveConflicts(db.Context);
                // Three of the five entries need the user, so true is expected. The last entry's
                // local id matches no student here.
                Assert.True(resolver.processConflictResponse(answer(
                    (anaId, anaServer, "Anna", "Lee", GenderType.Female, "S7"),
                    (ben.Student.StudentId, benServer, "Ben", "Ode", GenderType.Female, "S8"),
                    (cyId, dan.Student.StudentId, "Dan", "Roe", GenderType.Female, "S9"),
                    (eveId, eveServer, "Eve", "Park", GenderType.Male, "S10"),
                    (Guid.NewGuid(), Guid.NewGuid(), "Gus", "Hay", GenderType.Male, "S11"))));

                // Ben has the same details, so he takes the server's id without asking; the
                // student nobody has locally is dropped.
                Assert.Equal(new[] { "Ana/Anna", "Cy/Dan", "Eve/Eve" }, resolver.StudentConflicts.Select(c => c.FirstName + "/" + c.ServerFirstName));
                // The student row and its roster both take the server id, because all the details
                // matched.
                Assert.Equal(benServer, ben.Student.StudentId);
                Assert.Equal(benServer, id(db, "SELECT StudentId FROM Roster WHERE RosterId = @id", ben.RosterId));

                // Every conflict is accepted as the same student except the one whose local first
                // name is "Eve".
                foreach (StudentConflict conflict in resolver.StudentConflicts)
                    conflict.TheseAreTheSame = conflict.FirstName != "Eve";
                resolver.resolveStudentConflicts();

                // Ana takes the server's id; her roster row follows and is sent again.
                Assert.Equal(anaServer, ana.Student.StudentId);
                Assert.Equal(anaServer, id(db, "SELECT StudentId FROM Roster WHERE RosterId = @id", ana.RosterId));
                // Renaming removes the old local id from the Student table instead of leaving a
                // second row.
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Student WHERE StudentId = @id", anaId));
                // Cy is merged into Dan, who already has the server's id.
                Assert.Equal(dan.Student.StudentId, id(db, "SELECT StudentId FROM Roster WHERE RosterId = @id", cy.RosterId));
                // The merged student's old row is gone, and the roster now points at the existing
                // student.
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Student WHERE StudentId = @id", cyId));

                // Eve keeps her id, and the next send (forced, as after a resolution) creates her.
                var stream = new MemoryStream();
                // The true flag forces a full send. The kept student's entry must carry
                // ForceCreate true, and the renamed student appears under the server id.
                new SyncDataModel(instructor, db.Context.getConnection()).writeChangesForInstructorToStream(stream, true);
                JsonElement students = JsonDocument.Parse(stream.ToArray()).RootElement.GetProperty("Students");
                JsonElement sent = students.EnumerateArray().Single(s => s.GetProperty("StudentId").GetString() == eveId.ToString());
                Assert.True(sent.GetProperty("ForceCreate").GetBoolean());
                Assert.Contains(students.EnumerateArray(), s => s.GetProperty("StudentId").GetString() == anaServer.ToString());

                // Everything is read back the same from the file.
                Assert.Equal(new[] { "Ana", "Ben", "Dan", "Eve" }, db.Reopen().Instructors.Single().Grades.Single().PeClasses
                    .Single(c => c.Name == "Room 1").RosterList.Select(r => r.Student.FirstName).OrderBy(n => n));
            }
        }

        /// <summary>
        /// The first case matches exactly and the server id is new, so it is applied silently. The
        /// second case differs in first name.
        /// </summary>
        [Theory]
        [InlineData("Ana", "Lee", GenderType.Female, false, false)]
        [InlineData("Anna", "Lee", GenderType.Female, false, true)]
        // The server's id is already a local student: merging is left to the user.
        [InlineData("Ana", "Lee", GenderType.Female, true, true)]
        public void OnlyConflictsWithOtherDetailsOrNeedingAMergeGoToTheUser(string first, string last, GenderType gender, bool serverIdIsLocal, bool needsUser)
        {
            using (var db = new TempDb())
            {
                Roster ana = db.Pupil("Ana", "Lee", "S7");
                // In the last case the server id belongs to a second local student with the same
                // details, so a merge is needed.
                Guid serverId = serverIdIsLocal ? db.Enrol(ana.PeClass, "Ana", "Lee", "S7").Student.StudentId : Guid.NewGuid();
                Guid anaId = ana.Student.StudentId;

                var resolver = new ResolveConflicts(db.Context);
                Assert.Equal(needsUser, resolver.processConflictResponse(answer((anaId, serverId, first, last, gender, "S7"))));
                Assert.Equal(needsUser ? 1 : 0, resolver.StudentConflicts.Count());
                // When no user step is needed, the server id is applied at once; otherwise the
                // local id stays until the conflict is resolved.
                Assert.Equal(needsUser ? anaId : serverId, ana.Student.StudentId);
            }
        }
    }
}
