/*
 * Represents one row of the SQLite PeClass table as an in-memory object that raises
 * PropertyChanged for data binding and writes every property change straight back through
 * update(). A class holds only a weak reference to its Grade and registers itself in that grade's
 * class list, while its roster is loaded lazily from the Roster table and exposed read-only over a
 * private collection that only this type edits. ShowInactive decides whether inactive roster
 * entries appear in that collection. Removal goes remove(), then removeRoster for each entry, then
 * maybeDelete, which either deletes the row or only marks the class inactive.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace FitStepDataModel
{
    /// <summary>
    /// Equality and hashing rest only on the class id, so separately loaded instances of the same
    /// row count as equal.
    /// </summary>
    public class PeClass : INotifyPropertyChanged
    {

        /// <summary>
        /// Primary key: freshly generated for classes built with the public data, read from a
        /// byte-array column for loaded ones.
        /// </summary>
        private Guid mClassId;

        private string mName;

        /// <summary>
        /// Weak, so this class never keeps its Grade alive; Target becomes null once the grade is
        /// collected.
        /// </summary>
        private WeakReference mGrade;

        /// <summary>
        /// Kept apart from mGrade because update() writes this id, not Grade.GradeId.
        /// </summary>
        private Guid mGradeId;

        private string mDescription;

        private bool mIsActive;

        /// <summary>
        /// Set by maybeDelete after the row is deleted; from then on update() does nothing and
        /// returns false.
        /// </summary>
        private bool mIsDeleted = false;

        private bool mShowInactive = false;
     
        private SQLiteConnection mConnection;

        /// <summary>
        /// Both roster fields stay null until RosterList is first read; mRoster is the read-only
        /// view over mPrivateRoster.
        /// </summary>
        private ReadOnlyObservableCollection<Roster> mRoster = null;

        private ObservableCollection<Roster> mPrivateRoster = null;

        #region Property Methods
        public Guid PeClassId { get { return mClassId; } }
        

        public String Name
        {
            get { return mName; }
            set
            {
                // Comparing first means an unchanged value causes neither a database write nor an
                // event.
                if (!mName.Equals(value))
                {
                    mName = value;
                    // The row is written before listeners are notified.
                    update();
                    var arg = new PropertyChangedEventArgs("Name");
                    if (PropertyChanged != null) { PropertyChanged(this, arg); }
                }
            }
        }
        public Grade Grade
        {
            get { return (Grade)mGrade.Target; }
            set
            {
                // The swap order is: detach from the old grade's list, store the new grade, copy
                // its id, attach to the new grade, then persist.
                if (!mGrade.Target.Equals(value))
                {
                    ((Grade)mGrade.Target).removeFromClassList(this);
                    mGrade.Target = value;
                    // Must be set before update(), which writes mGradeId rather than reading the
                    // weak reference.
                    mGradeId = value.GradeId;
                    value.addPeClass(this);
                    update();
                    if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("Grade")); }
                }
            }
        }

        public String Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                // The null check is needed because a loaded description may be null.
                if (mDescription == null || !mDescription.Equals(value))
                {
                    mDescription = value;
                    update();
                    var arg = new PropertyChangedEventArgs("Description");
                    if (PropertyChanged != null) { PropertyChanged(this, arg); }
                }
            }
        }
        public bool IsActive
        {
            get { return mIsActive; }
            // Internal, so only code in this assembly, such as remove() and maybeDelete(), can
            // change the active state.
            internal set
            {
                if (mIsActive != value)
                {
                    mIsActive = value;
                    update();

                    if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("IsActive")); }
                }
            }
        }

        public ReadOnlyObservableCollection<Roster> RosterList
        {
            get
            {
                // On first read this queries the Roster table using the current mShowInactive and
                // fills mPrivateRoster.
                if (mRoster == null)
                {
                    mPrivateRoster = Roster.getAllEntriesForClass(mConnection, this, mShowInactive);
                    mRoster = new ReadOnlyObservableCollection<Roster>(mPrivateRoster);
                }
                return mRoster;
            }
        }

        public Roster addStudent(Student student)
        {
            // Going through RosterList ensures mPrivateRoster is loaded; only listed entries are
            // found, so with ShowInactive false an inactive entry is missed and a new Roster is
            // constructed.
            Roster roster = RosterList.FirstOrDefault(r => r.Student.Equals(student));

            if (roster != null)
            {
                // A matching entry is reactivated rather than duplicated.
                roster.IsActive = true;
            }
            else
            {
                roster = new Roster(mConnection, this, student);
                mPrivateRoster.Add(roster);
            }
            return roster; 
        }

        public void moveRoster(Roster rosterToMove)
        {
            if (rosterToMove.PeClass.Equals(this))
            {
                return;
            }

            // The private field of the other PeClass is reachable here because both are the same
            // type; the entry leaves the old list before being re-pointed and added here.
            rosterToMove.PeClass.mPrivateRoster.Remove(rosterToMove);
            rosterToMove.PeClass = this;
            mPrivateRoster.Add(rosterToMove);
        }

        public bool removeRoster(Roster roster)
        {
            if (RosterList.Contains(roster))
            {
                Student student = roster.Student;

                // With inactive entries hidden, the roster leaves the view before remove();
                // ObservableCollection.Remove on an absent item just returns false, so the later
                // Remove does no harm.
                if (!mShowInactive)
                {
                    mPrivateRoster.Remove(roster);
                }
                
                if (roster.remove())
                {
                    mPrivateRoster.Remove(roster);

                    // The result is then whatever the student's own maybeRemove reports.
                    return student.maybeRemove();
                }
            }

            // Returns false when the roster is not listed or roster.remove() fails.
            return false;
        }

        public bool ShowInactive
        {
            get
            {
                return mShowInactive;
            }

            set
            {
                if (mShowInactive == value)
                {
                    return;
                }

                mShowInactive = value;

                // If the roster has not been loaded yet, only the flag is stored, and the first
                // RosterList read applies it.
                if (mRoster == null)
                {
                    return;
                }

                if (value)
                {
                    foreach (Roster roster in Roster.fetchInactiveRostersForClass(mConnection, this))
                    {
                        // Contains relies on Roster equality, so entries already listed are not
                        // added twice.
                        if (!mPrivateRoster.Contains(roster))
                        {
                            mPrivateRoster.Add(roster);
                        }
                    }
                }
                else
                {
                    // Copied to a List first because removing from mPrivateRoster while
                    // enumerating the Where query would throw.
                    foreach (Roster roster in new List<Roster>(mPrivateRoster.Where(r => !r.IsActive)))
                    {
                        mPrivateRoster.Remove(roster);
                    }
                }
            }
        }
#endregion

        #region Static Methods
        /// <summary>
        /// Returns null rather than an empty collection when any exception occurs; each loaded
        /// class gets the caller's grade and showInactive flag.
        /// </summary>
        internal static ObservableCollection<PeClass> getAllClassesForGrade(SQLiteConnection conn, Grade grade, bool showInactive)
        {
            ObservableCollection<PeClass> classes = new ObservableCollection<PeClass>();

            SQLiteCommand comm;
            if (showInactive)
            {
                comm = new SQLiteCommand("SELECT * FROM PeClass WHERE GradeId = @gradeId", conn);
            }
            else
            {
                comm = new SQLiteCommand("SELECT * FROM PeClass WHERE GradeId = @gradeId AND Active = 1", conn);
            }
            comm.Parameters.Add("@gradeId", DbType.Guid).Value = grade.GradeId;
            try
            {
                SQLiteDataReader reader = comm.ExecuteReader();

                while (reader.Read())
                {
                    PeClass peClass = getPeClass(reader, conn, grade, showInactive);
                    classes.Add(peClass);
                }
                reader.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("Unable to to get grades: " + e.ToString());
                classes = null;
            }
            // The command is disposed on both paths, but the reader is closed only when no
            // exception occurs.
            comm?.Dispose();

            return classes;
        }

        /// <summary>
        /// Loads only rows with Active = 0 and builds them with showInactive true; returns null
        /// after logging on any exception.
        /// </summary>
        internal static List<PeClass> fetchInactiveClassesForGrade(SQLiteConnection conn, Grade grade)
        {
            List<PeClass> classes = new List<PeClass>();

            using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM PeClass WHERE GradeId = @gradeId AND Active = 0", conn))
            {
                comm.Parameters.Add("@gradeId", DbType.Guid).Value = grade.GradeId;
                try
                {
                    SQLiteDataReader reader = comm.ExecuteReader();

                    while (reader.Read())
                    {
                        PeClass peClass = getPeClass(reader, conn, grade, true);
                        classes.Add(peClass);
                    }
                    reader.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine("Unable to to get grades: " + e.ToString());
                    classes = null;
                }
            }

            return classes;
        }

        /// <summary>
        /// Shared by both construction paths and sets only the connection and the roster filter.
        /// </summary>
        private PeClass(SQLiteConnection conn, bool showInactive)
        {
            mConnection = conn;
            mShowInactive = showInactive;
        }

        /// <summary>
        /// Creating a class gives it a new id, marks it active, adds it to the grade, then inserts
        /// its row at once.
        /// </summary>
        internal PeClass(SQLiteConnection conn, String name, Grade grade, String description, bool showInactive) : this(conn, showInactive)
        {
            mClassId = Guid.NewGuid();

            mName = name;
            mGrade = new WeakReference(grade);
            mDescription = description;
            mGradeId = grade.GradeId;
            mIsActive = true;
            grade.addPeClass(this);
            // insert() reads Grade.GradeId through the weak reference set a few lines above.
            insert();
        }

        /// <summary>
        /// Id columns are stored as byte arrays; the description uses 'as String', so a DBNull
        /// value becomes null; the initializer runs after the private constructor.
        /// </summary>
        private static PeClass getPeClass(SQLiteDataReader reader, SQLiteConnection conn, Grade grade, bool showInactive)
        {
            return new PeClass(conn, showInactive)
            {
                mClassId = new Guid((byte[])reader["PeClassId"]),
                mName = (String)reader["PeClassName"],
                mDescription = reader["PeClassDescription"] as String,
                mGradeId = new Guid((byte[])reader["GradeId"]),
                mIsActive = (bool)reader["Active"],
                mGrade = new WeakReference(grade),
            };
        }
#endregion

        #region Public Methods

        public bool StudentNameExists(string first, string last)
        {
            // Exact, case-sensitive match against the loaded list, so whether inactive students
            // count depends on ShowInactive.
            if (RosterList.Count(r => r.Student.FirstName == first && r.Student.LastName == last) > 0)
            {
                return true;
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            PeClass peClass = obj as PeClass;
            if (peClass == null)
            {
                return false;
            }
            return mClassId == peClass.mClassId;
        }

        public override int GetHashCode()
        {
            return mClassId.GetHashCode();
        }
        #endregion

        #region Private Database Methods
        private bool insert()
        {
            using (SQLiteCommand comm = new SQLiteCommand())
            {
                comm.Connection = mConnection;
                // Active and Modified are both written as the literal 1 for a new row.
                comm.CommandText = "INSERT INTO PeClass (PeClassId, PeClassName, GradeId, PeClassDescription, Active, Modified) VALUES (@peClassId, @name, @gradeId, @description, 1, 1)";
                comm.Parameters.Add("@peClassId", DbType.Guid).Value = mClassId;
                comm.Parameters.Add("@name", DbType.String).Value = mName;
                comm.Parameters.Add("@gradeId", DbType.Guid).Value = Grade.GradeId;
                comm.Parameters.Add("@description", DbType.String).Value = mDescription;
                // ExecuteNonQuery returns the number of affected rows; only -1 is treated as
                // failure.
                if (comm.ExecuteNonQuery() == -1)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Called by every setter; it rewrites every column and sets Modified = 1 each time.
        /// </summary>
        public bool update()
        {
            if (mIsDeleted)
            {
                return false;
            }
            using (SQLiteCommand comm = new SQLiteCommand())
            {
                comm.Connection = mConnection;
                comm.CommandText = "UPDATE PeClass SET PeClassName = @name, GradeId = @gradeId, PeClassDescription = @description, Active = @active, Modified = 1 WHERE (PeClassId = @classId)";
                comm.Parameters.Add("@name", DbType.String).Value = mName;
                comm.Parameters.Add("@gradeId", DbType.Guid).Value = mGradeId;
                comm.Parameters.Add("@description", DbType.String).Value = mDescription;
                comm.Parameters.Add("@active", DbType.Boolean).Value = mIsActive;
                comm.Parameters.Add("@classId", DbType.Guid).Value = mClassId;
                if (comm.ExecuteNonQuery() == -1)
                {
                    return false;
                }
            }
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Internal Methods
        internal bool remove()
        {
            bool allRosterRemoved = true;
            // A copy is iterated because removeRoster changes the underlying collection.
            foreach (Roster roster in new List<Roster>(this.RosterList))
            {
                // Compound &= still calls removeRoster for every entry after a failure; for
                // example, with three entries where the second fails, all three are tried, the
                // result is false, and the class is only marked inactive.
                allRosterRemoved &= removeRoster(roster);
            }

            if (allRosterRemoved)
            {
                allRosterRemoved = maybeDelete();
            }
            else
            {
                this.IsActive = false;
            }

            return allRosterRemoved;
        }

        /// <summary>
        /// Deletes the row only if its Modified flag is set and no Roster rows still reference it;
        /// otherwise it marks the class inactive and returns false.
        /// </summary>
        private bool maybeDelete()
        {
            using (SQLiteCommand comm = new SQLiteCommand("SELECT Modified FROM PeClass WHERE PeClassId = @peClassId", mConnection))
            {
                comm.Parameters.Add("@peClassId", DbType.Guid).Value = mClassId;

                if (!(bool)comm.ExecuteScalar())
                {
                    IsActive = false;
                    return false;
                }
            }

            using (SQLiteCommand comm = new SQLiteCommand("SELECT COUNT(*) FROM Roster WHERE PeClassId = @peClassId", mConnection))
            {
                comm.Parameters.Add("@peClassId", DbType.Guid).Value = mClassId;

                // COUNT(*) comes back as a long, hence the cast; any remaining row, active or not,
                // blocks deletion.
                if ((long)comm.ExecuteScalar() != 0)
                {
                    IsActive = false;
                    return false;
                }
            }

            using (SQLiteCommand comm = new SQLiteCommand("DELETE FROM PeClass WHERE PeClassId = @peClassId", mConnection))
            {
                comm.Parameters.Add("@peClassId", DbType.Guid).Value = mClassId;
                comm.ExecuteNonQuery();
            }
            // After this point update(), and so every setter's write, is skipped.
            mIsDeleted = true;

            return true;
        }
        #endregion
    }
}
