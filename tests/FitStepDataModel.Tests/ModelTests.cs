/*
 * Tests the object model over a temporary database: building instructor, grade, class and roster
 * trees, attaching pedometers, removing and reactivating rows, merging duplicate students and
 * recording or deleting workouts. Whether a removal deletes a row or only clears its Active flag
 * depends on two things. One is whether the row is still new or has had its modified flags cleared
 * by markSynced. The other is whether workouts or other enrolments still refer to it. Several
 * tests reopen the file to confirm the stored rows match the in-memory objects.
 */
using System;
using System.Linq;
using FitStepDataModel;
using FitStepDataModel.DatabaseSync;
using Xunit;

namespace FitStepDataModel.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Clears the modified flags of the instructor's data through the context's own connection.
        /// Later removals then treat those rows as already synced and not as new.
        /// </summary>
        private static void markSynced(TempDb db, Instructor instructor)
        {
            new SyncDataModel(instructor, db.Context.getConnection()).clearModifiedFlags();
        }

        [Fact]
        public void AddsTheTreeWithAPedometerAndReadsItBack()
        {
            using (var db = new TempDb())
            {
                Roster ana = db.Pupil("Ana", "Lee", "S7");
                Pedometer pedometer = db.Context.createPedometer(7, 1234);
                ana.Pedometer = pedometer;
                // Enrols the same Student in a second class of the same grade, so two rosters
                // share one student row.
                db.Context.createPeClass("Gym", "", ana.PeClass.Grade).addStudent(ana.Student);

                // Reopen returns a new context read from the file, so the checks below test stored
                // data rather than cached objects.
                DBContext context = db.Reopen();
                Instructor instructor = context.Instructors.Single();
                Assert.Equal(new[] { "Ms Smith", "T1" }, new[] { instructor.InstructorName, instructor.InstructorNumber });
                PeClass peClass = instructor.Grades.Single().PeClasses.Single(c => c.Name == "Room 1");
                Roster loaded = peClass.RosterList.Single();
                Assert.Equal("S7", loaded.Student.StudentNumber.ToString());
                Assert.Equal(GenderType.Female, loaded.Student.Gender);
                // The roster's pedometer is the same instance as the entry in the context's
                // Pedometers list.
                Assert.Same(context.Pedometers.Single(), loaded.Pedometer);
                Assert.Equal(1234, loaded.Pedometer.SerialNumber);
                // Entries of one student in two classes share one Student object.
                PeClass gym = instructor.Grades.Single().PeClasses.Single(c => c.Name == "Gym");
                // Assert.Same shows that both enrolments resolve to one Student instance after
                // reloading.
                Assert.Same(loaded.Student, gym.RosterList.Single().Student);
            }
        }

        [Fact]
        public void DuplicatePedometerRuleCountsOnlyActiveRostersOfTheSameClassByNumber()
        {
            using (var db = new TempDb())
            {
                Roster ana = db.Pupil("Ana", "Lee");
                Pedometer seven = db.Context.createPedometer(7, 1234);
                // Asking again for number 7 with serial 1234 returns the existing object. Serial
                // -1 gives a second pedometer that also has number 7.
                Assert.Same(seven, db.Context.createPedometer(7, 1234));
                Pedometer otherSeven = db.Context.createPedometer(7, -1);
                Assert.NotSame(seven, otherSeven);
                ana.Pedometer = seven;
                // Reassigning the pedometer a roster already holds is not treated as a duplicate.
                ana.Pedometer = seven;

                Roster ben = db.Enrol(ana.PeClass, "Ben", "Ode");
                // A different pedometer object with the same number 7 is rejected in the same
                // class, because the rule compares numbers, not instances.
                Assert.Throws<DuplicatePedometerException>(() => ben.Pedometer = otherSeven);

                PeClass gym = db.Context.createPeClass("Gym", "", ana.PeClass.Grade);
                Roster anaInGym = gym.addStudent(ana.Student);
                // In another class, the same student may carry the same pedometer.
                anaInGym.Pedometer = seven;
                Assert.Same(seven, anaInGym.Pedometer);

                // Once Ana's synced entry is only deactivated, the number is free in the class.
                markSynced(db, ana.PeClass.Grade.Instructor);
                // A false result means the roster row was kept and only deactivated.
                Assert.False(ana.PeClass.removeRoster(ana));
                Assert.False(ana.IsActive);
                ben.Pedometer = otherSeven;
                Assert.Same(otherSeven, ben.Pedometer);

                ben.Pedometer = null;
                // Clearing the pedometer stores a database NULL in PedometerId, not a zero or
                // empty id.
                Assert.Equal(DBNull.Value, db.Scalar("SELECT PedometerId FROM Roster WHERE RosterId = @id", ben.RosterId));
            }
        }

        [Fact]
        public void RemovingDeletesNewRowsDeactivatesSyncedOnesAndReactivationClimbs()
        {
            using (var db = new TempDb())
            {
                Roster kept = db.Pupil("Ana", "Lee");
                Instructor instructor = kept.PeClass.Grade.Instructor;
                // Only the first pupil's tree is marked synced, so every row made after this is
                // new.
                markSynced(db, instructor);

                Roster fresh = db.Enrol(kept.PeClass, "Ben", "Ode");
                Grade newGrade = db.Context.createGrade(instructor, "Grade 4");
                db.Enrol(db.Context.createPeClass("Gym", "", newGrade), "Cy", "Dee");

                // Both removals return true because the rows were new and are deleted outright.
                // Removing the grade also takes its class, roster and student. The counts leave
                // only the synced row in each table.
                Assert.True(instructor.removeGrade(newGrade));
                Assert.True(kept.PeClass.removeRoster(fresh));
                Assert.Equal(new long[] { 1, 1, 1, 1 }, new[] { db.Count("Grade"), db.Count("PeClass"), db.Count("Roster"), db.Count("Student") });

                // A grade still new goes with the instructor, and leaves its list.
                db.Context.createGrade(instructor, "Grade 5");
                db.Context.removeInstructor(instructor);
                Assert.Empty(db.Context.Instructors);
                Assert.Empty(instructor.Grades);
                // For each table, SUM(Active) and COUNT(*) give "0 of 1": the synced rows remain
                // but are all deactivated.
                foreach (string table in new[] { "Instructor", "Grade", "PeClass", "Roster" })
                    Assert.Equal("0 of 1", db.Scalar("SELECT SUM(Active) || ' of ' || COUNT(*) FROM " + table));

                // Shown before the list was first read, the inactive instructor is listed once.
                db.Reopen().ShowInactive = true;
                Roster inactive = db.Context.Instructors.Single().Grades.Single().PeClasses.Single().RosterList.Single();
                Assert.False(inactive.IsActive);
                // Turning ShowInactive off hides the inactive instructor again.
                db.Context.ShowInactive = false;
                Assert.Empty(db.Context.Instructors);

                db.Context.ShowInactive = true;
                inactive = db.Context.Instructors.Single().Grades.Single().PeClasses.Single().RosterList.Single();
                // Reactivating the roster also reactivates its class, grade and instructor, as the
                // "1 of 1" counts below show.
                db.Context.reactivateRoster(inactive);
                Assert.True(inactive.PeClass.Grade.Instructor.IsActive);
                foreach (string table in new[] { "Instructor", "Grade", "PeClass", "Roster" })
                    Assert.Equal("1 of 1", db.Scalar("SELECT SUM(Active) || ' of ' || COUNT(*) FROM " + table));
                db.Context.ShowInactive = false;
                // Once active again, the instructor is listed even with ShowInactive off.
                Assert.Single(db.Context.Instructors);
            }
        }

        [Fact]
        public void RowsStillInUseAreKept()
        {
            using (var db = new TempDb())
            {
                // A roster with a workout is only deactivated, and so is its class.
                Roster ana = db.Pupil("Ana", "Lee");
                db.Context.createWorkout(ana, new Workout.WorkoutData { Steps = 10, ReadTime = DateTime.Now });
                Grade grade = ana.PeClass.Grade;
                // removePeClass returns false because the class is kept. The counts show that none
                // of the class, roster or student rows were deleted.
                Assert.False(grade.removePeClass(ana.PeClass));
                Assert.False(ana.IsActive);
                Assert.Equal(new long[] { 1, 1, 1 }, new[] { db.Count("PeClass"), db.Count("Roster"), db.Count("Student") });

                // A student still enrolled elsewhere keeps its row when one enrolment goes.
                PeClass gym = db.Context.createPeClass("Gym", "", grade);
                Roster ben = db.Enrol(gym, "Ben", "Ode");
                PeClass pool = db.Context.createPeClass("Pool", "", grade);
                Roster benInPool = pool.addStudent(ben.Student);
                // removeRoster returns false even though the new roster row itself is deleted, as
                // the next query shows.
                Assert.False(pool.removeRoster(benInPool));
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Roster WHERE RosterId = @id", benInPool.RosterId));
                Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Student WHERE StudentId = @id", ben.Student.StudentId));
            }
        }

        [Fact]
        public void ConsolidatesADuplicateStudentIntoTheMaster()
        {
            using (var db = new TempDb())
            {
                Roster ana = db.Pupil("Ana", "Lee", "S7");
                PeClass gym = db.Context.createPeClass("Gym", "", ana.PeClass.Grade);
                Roster copy = db.Enrol(gym, "Anna", "Lee", "S7");
                Student duplicate = copy.Student;
                // The copy has a different first name but the same last name and student number.
                // The master is flagged as duplicated, and findDuplicateStudents returns just the
                // copy.
                Assert.True(ana.Student.IsDuplicated);
                Assert.Equal(new[] { duplicate }, db.Context.findDuplicateStudents(ana.Student));

                // Merging repoints the copy's roster at the master Student object and row, and it
                // deletes the duplicate's Student row.
                db.Context.consolidateStudents(ana.Student, duplicate);
                Assert.Same(ana.Student, copy.Student);
                Assert.Equal(1, db.Count("Student"));
                Assert.False(ana.Student.IsDuplicated);
                // Ids are stored as 16-byte blobs, so they are read back through the Guid
                // byte-array constructor.
                Assert.Equal(ana.Student.StudentId, new Guid((byte[])db.Scalar("SELECT StudentId FROM Roster WHERE RosterId = @id", copy.RosterId)));
            }
        }

        [Fact]
        public void ConsolidatingInOneClassKeepsOneRosterPreferringTheOneWithWorkouts()
        {
            using (var db = new TempDb())
            {
                Roster ana = db.Pupil("Ana", "Lee", "S7");
                Roster copy = db.Enrol(ana.PeClass, "Ana", "Lee", "S7");
                // Only the copy's roster gets a workout.
                db.Context.createWorkout(copy, new Workout.WorkoutData { Steps = 10, ReadTime = DateTime.Now });
                Student master = ana.Student;

                // Both rosters are in one class, so only one can stay. The roster that holds the
                // workout survives and now points at the master. The other roster and the
                // duplicate student are deleted.
                db.Context.consolidateStudents(master, copy.Student);
                Roster survivor = ana.PeClass.RosterList.Single();
                Assert.Equal(copy, survivor);
                Assert.Same(master, survivor.Student);
                Assert.Equal(new long[] { 1, 1, 1 }, new[] { db.Count("Roster"), db.Count("Student"), db.Count("Workout") });
                Assert.Empty(db.Context.findDuplicateStudents(master));
            }
        }

        [Fact]
        public void RecordsAndDeletesAWorkout()
        {
            using (var db = new TempDb())
            {
                Roster ana = db.Pupil("Ana", "Lee");
                // WorkoutRecorded moves from NotRecorded to Recorded as soon as createWorkout adds
                // a reading for the roster.
                Assert.Equal(Roster.WorkoutStatus.NotRecorded, ana.WorkoutRecorded);
                var data = new Workout.WorkoutData { Steps = 4000, MVPA = 600, ActiveTime = 1200, MVPA60 = 300, ReadTime = new DateTime(2024, 3, 1, 10, 0, 0) };
                Workout workout = db.Context.createWorkout(ana, data);
                Assert.Equal(Roster.WorkoutStatus.Recorded, ana.WorkoutRecorded);
                Assert.Same(ana, workout.Roster);
                // datetime() normalises the stored ReadTime, so this text compare does not depend
                // on the storage format.
                Assert.Equal("4000 600 1200 300 2024-03-01 10:00:00", db.Scalar("SELECT Steps || ' ' || MVPA || ' ' || ActiveTime || ' ' || MVPA60 || ' ' || datetime(ReadTime) FROM Workout"));

                Guid id = new Guid((byte[])db.Scalar("SELECT WorkoutId FROM Workout"));
                Assert.True(db.Context.canDeleteWorkout(id));
                Assert.True(db.Context.deleteWorkout(id));
                Assert.Equal(0, db.Count("Workout"));
                // After deletion, both calls return false for the unknown id rather than throwing.
                Assert.False(db.Context.canDeleteWorkout(id));
                Assert.False(db.Context.deleteWorkout(id));
            }
        }

        [Fact]
        public void SyncedWorkoutsCannotBeDeleted()
        {
            using (var db = new TempDb())
            {
                Roster ana = db.Pupil("Ana", "Lee");
                Workout workout = db.Context.createWorkout(ana, new Workout.WorkoutData { Steps = 10, ReadTime = DateTime.Now });
                Guid id = new Guid((byte[])db.Scalar("SELECT WorkoutId FROM Workout"));
                markSynced(db, ana.PeClass.Grade.Instructor);

                // Once synced, the workout cannot be deleted by id or through its own delete
                // method, and its row stays.
                Assert.False(db.Context.canDeleteWorkout(id));
                Assert.False(db.Context.deleteWorkout(id));
                Assert.False(workout.delete());
                Assert.Equal(1, db.Count("Workout"));

                // Moving the reading to another entry saves it as changed.
                Roster ben = db.Enrol(ana.PeClass, "Ben", "Ode");
                workout.Roster = ben;
                // The move is written to the Workout row at once, and afterwards delete succeeds
                // where it failed before.
                Assert.Equal(ben.RosterId, new Guid((byte[])db.Scalar("SELECT RosterId FROM Workout")));
                Assert.True(workout.delete());
                Assert.Equal(0, db.Count("Workout"));
            }
        }
    }
}
