using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;

namespace FitStepDataModel
{
    /// <summary>
    /// One enrolment: a student in a class, with the pedometer the student wears there (or none).
    /// </summary>
    public class Roster : INotifyPropertyChanged
    {
        /// <summary>
        /// Whether a workout was recorded for the entry since the database was opened. It is kept
        /// in memory only. An ascending sort lists the entries still without a workout first.
        /// </summary>
        public enum WorkoutStatus { NotRecorded, Recorded }

        private Guid mRosterId;
        private Guid mPeClassId;
        /// <summary>
        /// A WeakReference, like the other parents, so the entry does not keep its class alive.
        /// </summary>
        private WeakReference mPeClass;
        private Student mStudent;
        private Pedometer mPedometer;
        private bool mIsActive;
        private bool mIsDeleted = false;
        private WorkoutStatus mWorkoutRecorded = WorkoutStatus.NotRecorded;
        private readonly SQLiteConnection mConnection;

        #region Property Methods
        public Guid RosterId { get { return mRosterId; } }

        public Guid PeClassId { get { return mPeClassId; } }

        /// <summary>
        /// The setter only changes the reference and the stored id; PeClass.moveRoster moves the
        /// entry between the class lists itself.
        /// </summary>
        public PeClass PeClass
        {
            get { return (PeClass)mPeClass.Target; }
            internal set
            {
                mPeClass = new WeakReference(value);
                mPeClassId = value.PeClassId;
                update();
                if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("PeClass")); }
            }
        }

        public Student Student
        {
            get { return mStudent; }
            internal set
            {
                if (mStudent.Equals(value))
                    return;
                mStudent = value;
                update();
                if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("Student")); }
            }
        }

        /// <summary>
        /// Null clears the pedometer. Throws DuplicatePedometerException, and changes nothing, when
        /// another active entry of the same class already has a pedometer with that number.
        /// </summary>
        public Pedometer Pedometer
        {
            get { return mPedometer; }
            set
            {
                if (Object.Equals(mPedometer, value))
                    return;
                if (value != null && pedometerNumberInUse(value.PedometerNumber))
                    throw new DuplicatePedometerException(String.Format("Pedometer {0} is already used in this class", value.PedometerNumber));
                mPedometer = value;
                update();
                if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("Pedometer")); }
            }
        }

        public bool IsActive
        {
            get { return mIsActive; }
            internal set
            {
                if (mIsActive == value)
                    return;
                mIsActive = value;
                update();
                if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("IsActive")); }
            }
        }

        public WorkoutStatus WorkoutRecorded
        {
            get { return mWorkoutRecorded; }
            set
            {
                if (mWorkoutRecorded == value)
                    return;
                mWorkoutRecorded = value;
                if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("WorkoutRecorded")); }
            }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Returns an empty collection when the class has no entries, and null when the query
        /// fails.
        /// </summary>
        internal static ObservableCollection<Roster> getAllEntriesForClass(SQLiteConnection conn, PeClass peClass, bool showInactive)
        {
            string query = showInactive
                ? "SELECT * FROM Roster WHERE PeClassId = @peClassId"
                : "SELECT * FROM Roster WHERE PeClassId = @peClassId AND Active = 1";
            List<Roster> entries = fetchEntries(conn, peClass, query);
            return entries == null ? null : new ObservableCollection<Roster>(entries);
        }

        /// <summary>
        /// Like getAllEntriesForClass, this returns null, not an empty list, on failure.
        /// </summary>
        internal static List<Roster> fetchInactiveRostersForClass(SQLiteConnection conn, PeClass peClass)
        {
            return fetchEntries(conn, peClass, "SELECT * FROM Roster WHERE PeClassId = @peClassId AND Active = 0");
        }

        /// <summary>
        /// Wires each entry to the class it was given, and to the cached student and pedometer.
        /// </summary>
        private static List<Roster> fetchEntries(SQLiteConnection conn, PeClass peClass, string query)
        {
            List<Roster> entries = new List<Roster>();
            using (SQLiteCommand comm = new SQLiteCommand(query, conn))
            {
                comm.Parameters.Add("@peClassId", DbType.Guid).Value = peClass.PeClassId;
                try
                {
                    using (SQLiteDataReader reader = comm.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Roster roster = new Roster(conn)
                            {
                                mRosterId = new Guid((byte[])reader["RosterId"]),
                                mPeClassId = new Guid((byte[])reader["PeClassId"]),
                                mPeClass = new WeakReference(peClass),
                                mStudent = Student.getStudent(conn, new Guid((byte[])reader["StudentId"])),
                                mIsActive = (bool)reader["Active"]
                            };
                            byte[] pedometerId = reader["PedometerId"] as byte[];
                            if (pedometerId != null)
                                roster.mPedometer = Pedometer.getPedometer(conn, new Guid(pedometerId));
                            entries.Add(roster);
                        }
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("Unable to get roster: " + e.ToString());
                    entries = null;
                }
            }
            return entries;
        }
        #endregion

        private Roster(SQLiteConnection conn)
        {
            mConnection = conn;
        }

        /// <summary>
        /// A new entry gets a fresh id, starts active without a pedometer and is inserted with
        /// Modified = 1. PeClass.addStudent adds it to the class list.
        /// </summary>
        internal Roster(SQLiteConnection conn, PeClass peClass, Student student) : this(conn)
        {
            mRosterId = Guid.NewGuid();
            mPeClass = new WeakReference(peClass);
            mPeClassId = peClass.PeClassId;
            mStudent = student;
            mIsActive = true;
            insert();
        }

        /// <summary>
        /// Equality is by RosterId, so two instances loaded for the same row compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            Roster roster = obj as Roster;
            if (roster == null)
                return false;
            return mRosterId == roster.mRosterId;
        }

        public override int GetHashCode()
        {
            return mRosterId.GetHashCode();
        }

        /// <summary>
        /// "First Last", the text an editable combo box of entries matches against.
        /// </summary>
        public override string ToString()
        {
            return mStudent.FirstName + " " + mStudent.LastName;
        }

        #region Private Database Methods
        private bool pedometerNumberInUse(long pedometerNumber)
        {
            using (SQLiteCommand comm = new SQLiteCommand("SELECT COUNT(*) FROM Roster JOIN Pedometer ON Roster.PedometerId = Pedometer.PedometerId" +
                " WHERE Roster.PeClassId = @peClassId AND Roster.RosterId <> @rosterId AND Roster.Active = 1 AND Pedometer.PedNumber = @pedNumber", mConnection))
            {
                comm.Parameters.Add("@peClassId", DbType.Guid).Value = mPeClassId;
                comm.Parameters.Add("@rosterId", DbType.Guid).Value = mRosterId;
                comm.Parameters.Add("@pedNumber", DbType.Int64).Value = pedometerNumber;
                return (long)comm.ExecuteScalar() != 0;
            }
        }

        private bool insert()
        {
            using (SQLiteCommand comm = new SQLiteCommand())
            {
                comm.Connection = mConnection;
                comm.CommandText = "INSERT INTO Roster (RosterId, PeClassId, StudentId, PedometerId, Active, Modified) VALUES (@rosterId, @peClassId, @studentId, NULL, 1, 1)";
                comm.Parameters.Add("@rosterId", DbType.Guid).Value = mRosterId;
                comm.Parameters.Add("@peClassId", DbType.Guid).Value = mPeClassId;
                comm.Parameters.Add("@studentId", DbType.Guid).Value = mStudent.StudentId;
                return comm.ExecuteNonQuery() != -1;
            }
        }

        /// <summary>
        /// Every property change writes the whole row and sets Modified = 1. Returns false once the
        /// entry has been deleted.
        /// </summary>
        public bool update()
        {
            if (mIsDeleted)
                return false;
            using (SQLiteCommand comm = new SQLiteCommand())
            {
                comm.Connection = mConnection;
                comm.CommandText = "UPDATE Roster SET PeClassId = @peClassId, StudentId = @studentId, PedometerId = @pedometerId, Active = @active, Modified = 1 WHERE RosterId = @rosterId";
                comm.Parameters.Add("@peClassId", DbType.Guid).Value = mPeClassId;
                comm.Parameters.Add("@studentId", DbType.Guid).Value = mStudent.StudentId;
                if (mPedometer == null)
                    comm.Parameters.Add("@pedometerId", DbType.Guid).Value = DBNull.Value;
                else
                    comm.Parameters.Add("@pedometerId", DbType.Guid).Value = mPedometer.PedometerId;
                comm.Parameters.Add("@active", DbType.Boolean).Value = mIsActive;
                comm.Parameters.Add("@rosterId", DbType.Guid).Value = mRosterId;
                return comm.ExecuteNonQuery() != -1;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Internal Methods
        /// <summary>
        /// A row whose Modified flag is clear, or that has workouts, is kept and only deactivated.
        /// Returns true only when the row was deleted.
        /// </summary>
        internal bool remove()
        {
            using (SQLiteCommand comm = new SQLiteCommand("SELECT Modified FROM Roster WHERE RosterId = @rosterId", mConnection))
            {
                comm.Parameters.Add("@rosterId", DbType.Guid).Value = mRosterId;
                if (!(bool)comm.ExecuteScalar())
                {
                    IsActive = false;
                    return false;
                }
            }

            using (SQLiteCommand comm = new SQLiteCommand("SELECT COUNT(*) FROM Workout WHERE RosterId = @rosterId", mConnection))
            {
                comm.Parameters.Add("@rosterId", DbType.Guid).Value = mRosterId;
                if ((long)comm.ExecuteScalar() != 0)
                {
                    IsActive = false;
                    return false;
                }
            }

            using (SQLiteCommand comm = new SQLiteCommand("DELETE FROM Roster WHERE RosterId = @rosterId", mConnection))
            {
                comm.Parameters.Add("@rosterId", DbType.Guid).Value = mRosterId;
                comm.ExecuteNonQuery();
            }
            mIsDeleted = true;
            return true;
        }
        #endregion
    }
}
