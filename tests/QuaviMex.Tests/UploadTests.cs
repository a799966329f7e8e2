/*
 * Covers two parts of UploadModel against a temp database: findRoster, which picks the roster a
 * pedometer reading belongs to, and storeWorkout, which saves the reading. The test places
 * pedometer 7 in two classes and checks how the selected class settles the conflict. It then
 * stores one reading and reads the Workout row back to check the whole-second rounding. The
 * finally block closes the database and removes the folder even when an assertion fails.
 */
using System;
using System.Data.SQLite;
using System.IO;
using FitStepDataModel;
using QuaviMex.PedometerReader;
using QuaviMex.ViewModels.DataUpload;
using Xunit;

// The data model keeps static caches of students and pedometers, so tests that open databases run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaviMex.Tests
{
    /// <summary>
    /// Where a USB reading goes and how it is stored (UploadModel's WPF-free part).
    /// </summary>
    public class UploadTests
    {
        [Fact]
        public void AReadingGoesToTheEntryWithThatPedometerPreferringTheSelectedClassAndIsStoredInWholeSeconds()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quavimex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "test.db3");
            Assert.True(DatabaseCreator.createEmptyDatabase(file));
            DBContext context = new DBContext(false);
            try
            {
                Assert.Equal(DBContext.OpenDatabaseResult.Success, context.openDatabase(file));
                Grade grade = context.createGrade(context.createInstructor("Ms Smith", "T1"), "Grade 3");
                PeClass roomA = context.createPeClass("Room A", "", grade);
                PeClass roomB = context.createPeClass("Room B", "", grade);
                Pedometer seven = context.createPedometer(7, -1);
                // Pedometer numbers are unique within a class only, so 7 is used in both rooms.
                Roster anaA = roomA.addStudent(context.createStudent("Ana", "Lee", new NaturalSortString(""), GenderType.Female));
                Roster benB = roomB.addStudent(context.createStudent("Ben", "Ray", new NaturalSortString(""), GenderType.Male));
                Roster caiB = roomB.addStudent(context.createStudent("Cai", "Wu", new NaturalSortString(""), GenderType.NA));
                anaA.Pedometer = seven;
                benB.Pedometer = seven;
                caiB.Pedometer = context.createPedometer(9, -1);

                // Pedometer 7 belongs to both Ana in Room A and Ben in Room B, so the selected
                // class roomB decides the result.
                Assert.Equal(benB, UploadModel.findRoster(context.Instructors, 7, roomB));
                Assert.Null(UploadModel.findRoster(context.Instructors, 7, null));     // ambiguous: the user picks
                // Pedometer 9 is found only in Room B, so that entry is returned even though roomA
                // is the selected class.
                Assert.Equal(caiB, UploadModel.findRoster(context.Instructors, 9, roomA)); // the only entry
                Assert.Null(UploadModel.findRoster(context.Instructors, 8, roomA));

                // The values are chosen to show rounding: mvpa 630.5078125 is stored as 631 and
                // mvpa80 3057.6 as 3058. This differs from ConvertSecondsToHMS, which drops
                // fractions.
                PedometerData data = new PedometerData
                {
                    step = 12345, mvpa = 630.5078125, actTime = 3723.0, mvpa80 = 3057.6, mvpa90 = 240,
                    readTime = new DateTime(2026, 3, 2, 10, 15, 0)
                };
                // The last argument, 5, comes back as the SPM column in the expected text.
                UploadModel.storeWorkout(context, benB, data, 5);

                // Joining the six columns with || gives one string, so a single ExecuteScalar
                // checks them all.
                using (SQLiteCommand command = new SQLiteCommand(
                    "SELECT Steps || ' ' || SPM || ' ' || MVPA || ' ' || ActiveTime || ' ' || MVPA80 || ' ' || MVPA90 FROM Workout WHERE RosterId = @id",
                    context.getConnection()))
                {
                    command.Parameters.Add("@id", System.Data.DbType.Guid).Value = benB.RosterId;
                    Assert.Equal("12345 5 631 3723 3058 240", command.ExecuteScalar());
                }
                // Storing the workout also updates the roster's WorkoutRecorded status.
                Assert.Equal(Roster.WorkoutStatus.Recorded, benB.WorkoutRecorded);
            }
            finally
            {
                // Closing also clears the data model's static caches, as noted at the assembly
                // attribute.
                context.closeDatabase();
                try { Directory.Delete(folder, true); } catch (IOException) { }
            }
        }
    }
}
