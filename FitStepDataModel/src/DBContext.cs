/*
 * Owns the data model's single SQLite connection and the top-level collections of instructors and
 * pedometers built on it. openDatabase must succeed before the lazily loaded Instructors and
 * Pedometers properties fill their private collections, and success includes a matching version
 * row in Parameters. The read-only wrappers handed out stay the same objects across reloads, so
 * bound views see every change. The create and find methods go through these collections and pass
 * the connection to each new entity. closeDatabase empties everything and resets the loaded flags,
 * so a later open reloads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Data.SQLite;

namespace FitStepDataModel
{
    public class DBContext
    {
        /// <summary>
        /// Schema version the Parameters table must report; openDatabase gives up on any other
        /// value, e.g. 30 gives OldVersion and 32 gives NewVersion.
        /// </summary>
        public const int EXPECTED_VERSION = 31;
        private SQLiteConnection mConnection;

        /// <summary>
        /// Edits go to the private collections; callers only ever get the read-only wrappers around
        /// them, which reflect each change and pass on the same notifications.
        /// </summary>
        private ObservableCollection<Instructor> mPrivateInstructors;
        private ReadOnlyObservableCollection<Instructor> mInstructors;
        private ObservableCollection<Pedometer> mPrivatePedometers;
        private ReadOnlyObservableCollection<Pedometer> mPedometers;
        /// <summary>
        /// Whether inactive instructors are listed; also handed to each grade, class and instructor
        /// created here.
        /// </summary>
        private bool mShowInactive;

        /// <summary>
        /// Set once the matching collection has been filled from the database; cleared by
        /// closeDatabase so the next read reloads from the new connection.
        /// </summary>
        private bool mPedometersLoaded = false;
        private bool mInstructorsLoaded = false;

        /// <summary>
        /// Outcome of openDatabase; NotFound also covers a file that opens but whose version cannot
        /// be read.
        /// </summary>
        public enum OpenDatabaseResult
        {
            Success,
            NotFound,
            OldVersion,
            NewVersion
        }

        public DBContext(bool showInactive)
        {
            mShowInactive = showInactive;

            mPrivatePedometers = new ObservableCollection<Pedometer>();
            mPedometers = new ReadOnlyObservableCollection<Pedometer>(mPrivatePedometers);

            mPrivateInstructors = new ObservableCollection<Instructor>();
            mInstructors = new ReadOnlyObservableCollection<Instructor>(mPrivateInstructors);
        }

        /// <summary>
        /// Closes any current connection first, so on every result other than Success the context
        /// is left without an open connection and isValid returns false.
        /// </summary>
        public OpenDatabaseResult openDatabase(String filename)
        {
            closeDatabase();

            StringBuilder connectionString = new StringBuilder("Data Source=");
            connectionString.Append(filename);
            // FailIfMissing makes Open throw for a nonexistent file instead of creating an empty
            // database, and that throw is reported as NotFound.
            connectionString.Append("; FailIfMissing = True; Version = 3");
            Console.WriteLine(connectionString.ToString());

            mConnection = new SQLiteConnection(connectionString.ToString());
            try
            {
                mConnection.Open();
                Console.WriteLine(filename);
            }
            catch (Exception e)
            {
                Console.WriteLine("Unable to open database: " + e.ToString());
                return OpenDatabaseResult.NotFound;
            }

            try
            {
                string versionQuery = "SELECT Value FROM Parameters WHERE (Name = 'Version')";
                int actualVersion;
                using (SQLiteCommand queryCommand = new SQLiteCommand(versionQuery, mConnection))
                {
                    // The version is stored as text and parsed; a missing row, a non-numeric value
                    // or a missing Parameters table throws and ends in the NotFound branch below.
                    actualVersion = int.Parse((string)queryCommand.ExecuteScalar());
                }

                if (actualVersion != EXPECTED_VERSION)
                {
                    // A mismatched schema is closed straight away, so isValid reports false and
                    // the lazy collections stay empty.
                    mConnection.Close();
                    mConnection = null;
                    if (actualVersion < EXPECTED_VERSION)
                        return OpenDatabaseResult.OldVersion;
                    else if (actualVersion > EXPECTED_VERSION)
                        return OpenDatabaseResult.NewVersion;
                }
                else
                {
                    // Reading the property triggers the lazy load of all pedometers right after a
                    // successful open.
                    Pedometers.Count();
                    return OpenDatabaseResult.Success;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Unable to query for version: " + e.ToString());
                mConnection.Close();
                mConnection = null;
                return OpenDatabaseResult.NotFound;
            }
            return OpenDatabaseResult.NotFound;
        }

        /// <summary>
        /// Passes the new value to every loaded instructor. Inactive instructors are then either
        /// fetched and added once the list has loaded, skipping ones already listed, or removed.
        /// </summary>
        public Boolean ShowInactive
        {
            get
            {
                return this.mShowInactive;
            }
            set
            {
                if (this.mShowInactive != value)
                {
                    this.mShowInactive = value;

                    if (this.mInstructors != null)
                    {
                        foreach (Instructor instructor in this.mPrivateInstructors)
                            instructor.ShowInactive = value;
                    }

                    if (value)
                    {
                        // Inactive instructors are only fetched when the list is already loaded;
                        // otherwise the later first load picks them up through the new flag.
                        List<Instructor> instructors = mInstructorsLoaded ? Instructor.fetchInactiveInstructors(mConnection) : new List<Instructor>();

                        foreach (Instructor inst in instructors)
                        {
                            if (!mPrivateInstructors.Contains(inst))
                                mPrivateInstructors.Add(inst);
                        }
                    }
                    else
                    {
                        // Copied into a separate list first, because removing from the collection
                        // while enumerating it would throw.
                        List<Instructor> removed = new List<Instructor>(from Instructor i in mPrivateInstructors
                                                                        where !i.IsActive
                                                                        select i);

                        foreach (Instructor inst in removed)
                            mPrivateInstructors.Remove(inst);
                    }
                }
            }
        }

        public SQLiteConnection getConnection()
        {
            return mConnection;
        }

        public void closeDatabase()
        {
            if (mConnection != null)
            {
                mConnection.Close();
                mConnection = null;
            }
            // Static caches for students and pedometers are emptied along with the context's own
            // collections.
            Student.clearCache();
            Pedometer.clearCache();
            // Instructors are removed one by one over a copy, so subscribers get one Remove
            // notification per instructor.
            if (mPrivateInstructors != null)
            {
                foreach (Instructor instructor in new List<Instructor>(mPrivateInstructors))
                    mPrivateInstructors.Remove(instructor);
            }
            mInstructorsLoaded = false;

            mPrivatePedometers.Clear();
            mPedometersLoaded = false;
        }

        /// <summary>
        /// Drops cached students and reloads the instructor list from the current connection with
        /// the current ShowInactive setting; pedometers are left as they are. Unlike the
        /// Instructors getter it does not check isValid, so it needs an open connection.
        /// </summary>
        public void clearCache()
        {
            Student.clearCache();

            if (mPrivateInstructors != null)
            {
                foreach (Instructor instructor in new List<Instructor>(mPrivateInstructors))
                    mPrivateInstructors.Remove(instructor);
            }

            List<Instructor> instructors = Instructor.getAllInstructors(mConnection, mShowInactive);
            foreach (Instructor inst in instructors)
                mPrivateInstructors.Add(inst);
            mInstructorsLoaded = true;
        }

        public Boolean isValid()
        {
            // True only while a connection exists and is open; the lazy collection getters check
            // this before loading anything.
            return mConnection != null
                && mConnection.State == System.Data.ConnectionState.Open;
        }

        /// <summary>
        /// Returns the already listed pedometer when both numbers match, so two calls with the same
        /// pair yield one object; matching only one of the two numbers still creates a new one.
        /// Reading Pedometers here loads the list first, so stored pedometers are checked too.
        /// </summary>
        public Pedometer createPedometer(long pedometerNumber, long serialNumber)
        {
            Pedometer existing = (from Pedometer p in this.Pedometers
                                  where p.PedometerNumber == pedometerNumber &&
                                  p.SerialNumber == serialNumber
                                  select p).FirstOrDefault();
            if (existing != null)
                return existing;

            Pedometer pedometer = new Pedometer(mConnection, serialNumber, pedometerNumber);
            this.mPrivatePedometers.Add(pedometer);
            return pedometer;
        }

        /// <summary>
        /// Creates the student through its constructor; this context keeps no list of students.
        /// </summary>
        public Student createStudent(String firstName, string lastName, NaturalSortString studentNumber, GenderType gender)
        {
            return new Student(mConnection, firstName, lastName, gender, studentNumber);
        }

        /// <summary>
        /// The Grade constructor inserts the row and registers the grade in the instructor's list
        /// itself.
        /// </summary>
        public Grade createGrade(Instructor instructor, String gradeName)
        {
            return new Grade(mConnection, gradeName, instructor, mShowInactive);
        }

        public PeClass createPeClass(String name, String description, Grade grade)
        {
            return new PeClass(mConnection, name, grade, description, mShowInactive);
        }

        public Instructor createInstructor(String instructorName, String instructorNumber)
        {
            // force load of instructors, before you create new ones that are not yet in the database
            var instructors = this.Instructors;

            Instructor instructor = new Instructor(mConnection, instructorName, instructorNumber, mShowInactive);
            mPrivateInstructors.Add(instructor);
            return instructor;
        }

        public Workout createWorkout(Roster roster, Workout.WorkoutData data)
        {
            return new Workout(mConnection, roster, data);
        }

        /// <summary>
        /// Loads on the first read only when the connection is valid; before a database is open it
        /// returns the empty collection and stays unloaded, so a later read still loads.
        /// </summary>
        public ReadOnlyObservableCollection<Instructor> Instructors
        {
            get
            {
                if (!this.mInstructorsLoaded && isValid())
                {
                    List<Instructor> instructors = Instructor.getAllInstructors(mConnection, mShowInactive);
                    foreach (Instructor inst in instructors)
                        mPrivateInstructors.Add(inst);
                    this.mInstructorsLoaded = true;
                }
                return mInstructors;
            }
        }

        /// <summary>
        /// Same lazy loading as Instructors; pedometers do not depend on ShowInactive.
        /// </summary>
        public ReadOnlyObservableCollection<Pedometer> Pedometers
        {
            get
            {
                if (!this.mPedometersLoaded && isValid())
                {
                    List<Pedometer> pedometers = Pedometer.getAll(mConnection);

                    foreach (Pedometer pedometer in pedometers)
                        mPrivatePedometers.Add(pedometer);

                    this.mPedometersLoaded = true;
                }
                return mPedometers;
            }
        }

        /// <summary>
        /// Matches on PedometerNumber only and returns the first match, or null.
        /// </summary>
        public Pedometer findPedometerWithUserId(long userId)
        {
            return this.Pedometers.FirstOrDefault((p) => p.PedometerNumber == userId);
        }

        public Pedometer findPedometerWithSerial(long serialNum)
        {
            // A serial of -1 is never matched, so searching for -1 returns null even when
            // pedometers carry that value.
            return this.Pedometers.FirstOrDefault((p) => p.SerialNumber != -1 && p.SerialNumber == serialNum);
        }

        /// <summary>
        /// Builds a SQLite blob literal from the 16 bytes of Guid.ToByteArray, the order in which a
        /// Guid parameter is stored. For example,
        /// 00112233-4455-6677-8899-aabbccddeeff becomes X'33221100554477668899AABBCCDDEEFF'.
        /// </summary>
        public static string formatGuid(Guid guid)
        {
            return String.Format("X'{0}'", BitConverter.ToString(guid.ToByteArray()).Replace("-", ""));
        }

        /// <summary>
        /// Tries to remove every grade; &amp;= keeps going after a failure so each grade is still
        /// tried. Only when all grades went away is the instructor offered for deletion, and it
        /// leaves the list if maybeDelete returns true; otherwise it is marked inactive.
        /// </summary>
        public void removeInstructor(Instructor instructor)
        {
            Boolean removable = true;
            foreach (Grade grade in new List<Grade>(instructor.Grades))
                removable &= instructor.removeGrade(grade);

            if (removable)
            {
                if (instructor.maybeDelete())
                    mPrivateInstructors.Remove(instructor);
            }
            else
                instructor.IsActive = false;

            // With inactive entries hidden, the instructor leaves the list in every case; removing
            // one that is already gone does nothing.
            if (!mShowInactive)
                mPrivateInstructors.Remove(instructor);
        }

        public bool deleteWorkout(Guid guid)
        {
            return Workout.maybeDeleteWorkout(guid, mConnection);
        }

        public bool canDeleteWorkout(Guid guid)
        {
            return Workout.canDeleteWorkout(guid, mConnection);
        }

        public void reactivateInstructor(Instructor instructor)
        {
            instructor.IsActive = true;
        }

        public void reactivateGrade(Grade grade)
        {
            grade.IsActive = true;
            reactivateInstructor(grade.Instructor);
        }

        public void reactivatePeClass(PeClass peClass)
        {
            peClass.IsActive = true;
            reactivateGrade(peClass.Grade);
        }

        /// <summary>
        /// Reactivation runs upward: a roster reactivates its class, the class its grade, the grade
        /// its instructor, so the roster's whole parent chain ends up active.
        /// </summary>
        public void reactivateRoster(Roster roster)
        {
            roster.IsActive = true;
            reactivatePeClass(roster.PeClass);
        }

        public List<Student> findDuplicateStudents(Student student)
        {
            return Student.findDuplicateStudents(student, mConnection);
        }

        /// <summary>
        /// Holds the ids of one roster row and of its class, grade and instructor, read as 16-byte
        /// blobs, so the roster can be found again in the loaded hierarchy after the reader is
        /// closed.
        /// </summary>
        private class RosterMap
        {
            public Guid InstructorId { get; private set; }
            public Guid GradeId { get; private set; }
            public Guid PeClassId { get; private set; }
            public Guid RosterId { get; private set; }

            public RosterMap(SQLiteDataReader reader)
            {
                this.InstructorId = new Guid((byte[])reader["InstructorId"]);
                this.GradeId = new Guid((byte[])reader["GradeId"]);
                this.PeClassId = new Guid((byte[])reader["PeClassId"]);
                this.RosterId = new Guid((byte[])reader["RosterId"]);
            }
        }

        // Merge the fitness tests from a duplicate student into a master student
        public void consolidateStudents(Student student, Student duplicate)
        {
            // All matching rows are read into maps before any roster is touched, so nothing is
            // changed while the reader is open.
            List<RosterMap> rosterMaps = new List<RosterMap>();
            String query = "SELECT InstructorId, Grade.GradeId, PeClass.PeClassId, Roster.RosterId" +
                " FROM Roster JOIN PeClass on PeClass.PeClassId=Roster.PeClassId JOIN Grade on Grade.GradeId=PeClass.GradeId" +
                " WHERE StudentId=@studentId";
            using(SQLiteCommand command = new SQLiteCommand(query, mConnection))
            {
                command.Parameters.Add("@studentId", System.Data.DbType.Guid).Value = duplicate.StudentId;
                using(SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        rosterMaps.Add(new RosterMap(reader));

                    reader.Close();
                }
            }
            // For each duplicate roster, move it to the existing student
            foreach (RosterMap map in rosterMaps)
            {
                // A roster that locateRoster cannot find in the loaded collections is left with
                // the duplicate.
                Roster roster = locateRoster(map);
                if (roster != null)
                {
                    roster.Student = student;
                    // Moving the roster can give the master two entries in the same class, which
                    // this call reduces.
                    ensureSingleEntryForStudentInClass(roster);
                }
            }

            duplicate.maybeRemove();
        }

        /// <summary>
        /// Rosters without workouts are removed until only one is left, and that one takes the
        /// combined active flag. For example, A (no workouts, inactive), B (5 workouts, inactive)
        /// and C (no workouts, active) give isActive true; A is removed and i steps back to 0, B is
        /// kept, C is removed, so B remains alone and is made active. If every roster has workouts,
        /// all of them stay.
        /// </summary>
        private void ensureSingleEntryForStudentInClass(Roster roster)
        {
            List<Roster> rosterList = roster.PeClass.RosterList.Where((r, idx) => r.Student == roster.Student).ToList();
            if (rosterList.Count == 1)
                return;

            // True if any of the student's rosters in the class is active.
            bool isActive = false;
            foreach (Roster existing in rosterList)
                isActive |= existing.IsActive;

            // take the one with workouts and remove ones without workouts
            for (int i = 0; i < rosterList.Count; ++i)
            {
                Roster existing = rosterList[i];
                using (SQLiteCommand command = new SQLiteCommand("SELECT COUNT(*) FROM Workout WHERE RosterId=@rosterId", mConnection))
                {
                    command.Parameters.Add("rosterId", System.Data.DbType.Guid).Value = existing.RosterId;
                    long workoutCount = (long)command.ExecuteScalar();
                    // Removing shifts later entries down, so the index is stepped back to look at
                    // the same position again; the last remaining roster is kept even without
                    // workouts.
                    if (workoutCount == 0)
                    {
                        roster.PeClass.removeRoster(existing);
                        rosterList.Remove(existing);

                        if (rosterList.Count == 1)
                        {
                            rosterList[0].IsActive = isActive;
                            break;
                        }
                        else
                            --i;
                    }
                }
            }
        }

        /// <summary>
        /// Walks Instructors, Grades, PeClasses and RosterList by id and returns null as soon as
        /// one level has no match; reading Instructors also triggers its lazy load.
        /// </summary>
        private Roster locateRoster(RosterMap map)
        {
            Instructor instructor = (from Instructor i in this.Instructors
                                     where i.InstructorId == map.InstructorId
                                     select i).FirstOrDefault();
            if (instructor == null)
                return null;

            Grade grade = (from Grade g in instructor.Grades
                           where g.GradeId == map.GradeId
                           select g).FirstOrDefault();
            if (grade == null)
                return null;

            PeClass peClass = (from PeClass c in grade.PeClasses
                               where c.PeClassId == map.PeClassId
                               select c).FirstOrDefault();
            if (peClass == null)
                return null;

            return (from Roster r in peClass.RosterList
                    where r.RosterId == map.RosterId
                    select r).FirstOrDefault();
        }
    }
}
