/*
 * Maps one row of the SQLite Instructor table to an object that raises PropertyChanged. The name,
 * number, access-code and active setters each write the whole row through update(), which marks it
 * Modified, and only then notify. Grades are loaded on first read into a private observable list
 * that is exposed read-only; once loaded, ShowInactive adds or removes inactive grades in place
 * instead of reloading. The static fetch methods build instructors from query rows, and the public
 * constructor inserts a new row. maybeDelete either deactivates the instructor or deletes the row,
 * and after a delete update() writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;

namespace FitStepDataModel
{
    /**
     * A class that models a teacher; grades hang under an instructor
     **/
    public class Instructor : INotifyPropertyChanged
    {
        /// <summary>
        /// Fixed at construction; it is the identity used by Equals and GetHashCode and the key in
        /// update's WHERE clause.
        /// </summary>
        private Guid mInstructorId;
        private String mInstructorName;
        private String mInstructorNumber;
        /// <summary>
        /// The access code as UTF-16 bytes, as stored in the AccessCode column; null when none
        /// was given.
        /// </summary>
        private byte[] mAccessCode;
        private Boolean mIsActive;
        /// <summary>
        /// Set only by maybeDelete after its DELETE; from then on update() returns false without
        /// touching the database.
        /// </summary>
        private Boolean mIsDeleted;
        /// <summary>
        /// Passed in by the loader or creator. It decides whether the first Grades load includes
        /// inactive grades.
        /// </summary>
        private Boolean mShowInactive;
        private readonly SQLiteConnection mConnection;

        /// <summary>
        /// The mutable list behind mGrades. Both stay null until Grades is first read, so code that
        /// changes the list reads Grades first.
        /// </summary>
        private ObservableCollection<Grade> mPrivateGrades = null;
        private ReadOnlyObservableCollection<Grade> mGrades = null;

        /** Getters/Setters **/
        public Guid InstructorId
        {
            get { return mInstructorId; }
        }
        public String InstructorName
        {
            get { return mInstructorName; }
            set
            {
                // When the current name is null, any value is written, even null again. Otherwise
                // an equal value returns before update() and the event.
                if (mInstructorName != null && mInstructorName.Equals(value))
                    return;
                mInstructorName = value;
                update();
                if (PropertyChanged != null)
                    PropertyChanged.Invoke(this, new PropertyChangedEventArgs("InstructorName"));
            }
        }
        /// <summary>
        /// The sync sets this at every start, so an unchanged value writes nothing and leaves
        /// Modified as it was.
        /// </summary>
        public String InstructorNumber
        {
            get { return mInstructorNumber; }
            set
            {
                if (mInstructorNumber != null && mInstructorNumber.Equals(value))
                    return;
                mInstructorNumber = value;
                update();
                if (PropertyChanged != null)
                    PropertyChanged.Invoke(this, new PropertyChangedEventArgs("InstructorNumber"));
            }
        }
        /// <summary>
        /// Null when no access code is stored. Each read builds a new read-only SecureString from
        /// the stored bytes.
        /// </summary>
        public SecureString AccessCode
        {
            get
            {
                if (mAccessCode == null)
                    return null;
                SecureString code = new SecureString();
                // Rebuilds characters from little-endian byte pairs, as toBytes wrote them: bytes
                // 0x41, 0x00 give 0x41 | (0x00 << 8) = 'A'. An odd trailing byte is skipped
                // because i + 1 must stay in range.
                for (int i = 0; i + 1 < mAccessCode.Length; i += 2)
                    code.AppendChar((char)(mAccessCode[i] | (mAccessCode[i + 1] << 8)));
                code.MakeReadOnly();
                return code;
            }
            set
            {
                byte[] bytes = toBytes(value);
                // Skips when both values are null or both byte arrays hold the same contents. A
                // change between null and non-null, or different contents, is written and
                // notified.
                if (bytes == null ? mAccessCode == null : (mAccessCode != null && bytes.SequenceEqual(mAccessCode)))
                    return;
                mAccessCode = bytes;
                update();
                if (PropertyChanged != null)
                    PropertyChanged.Invoke(this, new PropertyChangedEventArgs("AccessCode"));
            }
        }
        public bool IsActive
        {
            get { return mIsActive; }
            // maybeDelete deactivates through this setter, so the change goes through update() and
            // sets Modified back to 1.
            internal set
            {
                if (mIsActive == value)
                    return;
                mIsActive = value;
                update();
                if (PropertyChanged != null)
                    PropertyChanged.Invoke(this, new PropertyChangedEventArgs("IsActive"));
            }
        }
        /// <summary>
        /// Grades load on first access, filtered by the ShowInactive value in force at that
        /// moment.
        /// </summary>
        public ReadOnlyObservableCollection<Grade> Grades
        {
            get
            {
                if (mGrades == null)
                {
                    // The filter in force now is fixed into this list. Later flag changes are
                    // applied by the ShowInactive setter, not by a reload.
                    mPrivateGrades = Grade.getAllGradesForInstructor(mConnection, this, mShowInactive);
                    mGrades = new ReadOnlyObservableCollection<Grade>(mPrivateGrades);
                }
                return mGrades;
            }
        }

        public Boolean ShowInactive
        {
            get { return this.mShowInactive; }
            set
            {
                if (mShowInactive == value)
                    return;

                mShowInactive = value;

                // Before the grades load, only the flag is stored, and the later load honours it.
                if (mGrades == null)
                    return;

                // Each loaded grade is told the new flag before this list is changed.
                foreach (Grade grade in mPrivateGrades)
                    grade.ShowInactive = value;

                if (value)
                {
                    // Only inactive rows are fetched, and Contains keeps a grade that is already
                    // listed from being added twice.
                    List<Grade> gradeList = Grade.fetchInactiveGradesForInstructor(mConnection, this);

                    foreach (Grade grade in gradeList)
                    {
                        if (!mPrivateGrades.Contains(grade))
                            mPrivateGrades.Add(grade);
                    }
                }
                else
                {
                    // The inactive grades are copied into a separate list first, because removing
                    // from mPrivateGrades while enumerating it would throw.
                    List<Grade> removed = new List<Grade>(from Grade g in mPrivateGrades
                                                          where !g.IsActive
                                                          select g);

                    foreach (Grade g in removed)
                        mPrivateGrades.Remove(g);
                }
            }
        }

        /// <summary>
        /// Returns true only when the grade was deleted, and false for a grade not in the list. A
        /// deactivated grade stays listed only while inactive items are shown.
        /// </summary>
        public Boolean removeGrade(Grade grade)
        {
            // Reading Grades forces the load, so mPrivateGrades is not null when it is used below.
            if (Grades.Contains(grade))
            {
                Boolean deleted = grade.remove();
                // A deleted grade always leaves the list. A grade that was not deleted is removed
                // only when inactive items are hidden, and otherwise stays visible.
                if (deleted || !mShowInactive)
                    mPrivateGrades.Remove(grade);
                return deleted;
            }
            return false;
        }

        /// <summary>
        /// Called from the Grade constructor before the grade's instructor is set, so the grade's
        /// Instructor property must not be read here.
        /// </summary>
        internal void addGrade(Grade grade)
        {
            // Forces the load so mPrivateGrades is not null.
            _ = Grades;
            // The Contains check lists a grade once, even when the load has already returned it.
            if (!mPrivateGrades.Contains(grade))
                mPrivateGrades.Add(grade);
        }

        internal void removeFromGradeList(Grade grade)
        {
            _ = Grades;
            // Removing a grade that is not listed changes nothing.
            mPrivateGrades.Remove(grade);
        }

        /** Static Methods **/
        /// <summary>
        /// Returns an empty list when the query throws, for example with no open connection.
        /// </summary>
        internal static List<Instructor> getAllInstructors(SQLiteConnection conn, Boolean showInactive)
        {
            // The same flag goes to every instructor built, so each one's later Grades load uses
            // this filter.
            if (showInactive)
                return fetchInstructors(conn, "SELECT * FROM Instructor", true);
            else
                return fetchInstructors(conn, "SELECT * FROM Instructor WHERE Active = 1", false);
        }

        internal static List<Instructor> fetchInactiveInstructors(SQLiteConnection conn)
        {
            // These instructors are built with showInactive true, so their grade lists include
            // inactive grades.
            return fetchInstructors(conn, "SELECT * FROM Instructor WHERE Active = 0", true);
        }

        private static List<Instructor> fetchInstructors(SQLiteConnection conn, String query, Boolean showInactive)
        {
            List<Instructor> instructors = new List<Instructor>();
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(query, conn))
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        instructors.Add(getInstructor(reader, conn, showInactive));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Unable to get instructors: " + e.ToString());
                // Rows read before the failure are dropped, so the caller gets either every row or
                // an empty list.
                instructors.Clear();
            }
            return instructors;
        }

        /** Constructors **/
        private Instructor(SQLiteConnection conn, Boolean showInactive)
        {
            mConnection = conn;
            mShowInactive = showInactive;
        }

        /// <summary>
        /// Creates a new id and inserts the row as active. The caller adds the instructor to its
        /// own list.
        /// </summary>
        internal Instructor(SQLiteConnection conn, String instructorName, String instructorNumber, Boolean showInactive)
            : this(conn, showInactive)
        {
            // A fresh id is generated, and insert() runs inside the constructor. If the insert
            // throws, the object is never handed back.
            this.mInstructorId = Guid.NewGuid();
            this.mInstructorName = instructorName;
            this.mInstructorNumber = instructorNumber;
            this.mIsActive = true;

            this.insert();
        }

        private static Instructor getInstructor(SQLiteDataReader reader, SQLiteConnection conn, Boolean showInactive)
        {
            // The object initializer fills the private fields after the private constructor.
            // InstructorNumber and AccessCode use 'as', so a NULL column becomes null. The name
            // and Active columns are cast directly, so a NULL there throws, which fetchInstructors
            // turns into an empty list.
            return new Instructor(conn, showInactive)
            {
                mInstructorId = new Guid((byte[])reader["InstructorId"]),
                mInstructorName = (String)reader["InstructorName"],
                mInstructorNumber = reader["InstructorNumber"] as String,
                mAccessCode = reader["AccessCode"] as byte[],
                mIsActive = (Boolean)reader["Active"]
            };
        }

        private static byte[] toBytes(SecureString code)
        {
            if (code == null)
                return null;
            // Two bytes are allocated for each UTF-16 character. An empty code gives a zero-length
            // array, not null, so it counts as a stored code.
            byte[] bytes = new byte[code.Length * 2];
            IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(code);
            try
            {
                Marshal.Copy(ptr, bytes, 0, bytes.Length);
            }
            finally
            {
                // Zeroes and frees the unmanaged copy even when Marshal.Copy throws.
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
            return bytes;
        }

        /// <summary>
        /// Equality uses InstructorId alone, so Contains and Remove match a separately loaded
        /// object for the same row.
        /// </summary>
        public override bool Equals(object obj)
        {
            Instructor instructor = obj as Instructor;
            if (instructor == null)
                return false;

            return this.mInstructorId == instructor.mInstructorId;
        }

        public override int GetHashCode()
        {
            return this.mInstructorId.GetHashCode();
        }

        public override string ToString()
        {
            // Returns only the name, so list displays show the instructor's name.
            return mInstructorName;
        }

        /** Instance Methods **/
        private Boolean insert()
        {
            using (SQLiteCommand command = new SQLiteCommand())
            {
                command.Connection = mConnection;
                // New rows start with Active = 1 and Modified = 1. The constructor sets no access
                // code, so DBNull is written.
                command.CommandText = "INSERT INTO Instructor (InstructorId, InstructorName, InstructorNumber, AccessCode, Active, Modified) VALUES (@instructorId, @instructorName, @instructorNumber, @accessCode, 1, 1)";
                command.Parameters.Add("@instructorId", System.Data.DbType.Guid).Value = mInstructorId;
                command.Parameters.Add("@instructorName", System.Data.DbType.String).Value = mInstructorName;
                command.Parameters.Add("@instructorNumber", System.Data.DbType.String).Value = mInstructorNumber;
                // A null code is written as DBNull, because a null parameter value is not the same
                // as SQL NULL here.
                command.Parameters.Add("@accessCode", System.Data.DbType.Binary).Value = (object)mAccessCode ?? DBNull.Value;

                // Returns true for any row count except -1.
                return command.ExecuteNonQuery() != -1;
            }
        }

        public Boolean update()
        {
            if (mIsDeleted)
                return false;

            using (SQLiteCommand command = new SQLiteCommand())
            {
                command.Connection = mConnection;
                // Every column is written whatever property changed, and the row is marked
                // Modified = 1.
                command.CommandText = "UPDATE Instructor SET InstructorName = @instructorName, InstructorNumber = @instructorNumber, AccessCode = @accessCode, Active = @isActive, Modified = 1 WHERE InstructorId = @instructorId";
                command.Parameters.Add("@instructorName", System.Data.DbType.String).Value = mInstructorName;
                command.Parameters.Add("@instructorNumber", System.Data.DbType.String).Value = mInstructorNumber;
                command.Parameters.Add("@accessCode", System.Data.DbType.Binary).Value = (object)mAccessCode ?? DBNull.Value;
                command.Parameters.Add("@isActive", System.Data.DbType.Boolean).Value = mIsActive;
                command.Parameters.Add("@instructorId", System.Data.DbType.Guid).Value = mInstructorId;

                return command.ExecuteNonQuery() != -1;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks run in order: the Modified flag, then any remaining Grade row, active or not,
        /// then the delete. The caller takes the instructor out of its list.
        /// </summary>
        internal bool maybeDelete()
        {
            // When Modified is 0, the instructor is only deactivated. Deactivating goes through
            // IsActive and update(), so Modified becomes 1 again.
            using (SQLiteCommand command = new SQLiteCommand("SELECT Modified FROM Instructor WHERE InstructorId = @instructorId", mConnection))
            {
                command.Parameters.Add("@instructorId", System.Data.DbType.Guid).Value = mInstructorId;
                if (!((Boolean)command.ExecuteScalar()))
                {
                    this.IsActive = false;
                    return false;
                }
            }

            // COUNT counts every Grade row, active or not, so any grade at all blocks the delete
            // and only deactivates the instructor.
            using (SQLiteCommand command = new SQLiteCommand("SELECT COUNT(*) FROM Grade WHERE InstructorId = @instructorId", mConnection))
            {
                command.Parameters.Add("@instructorId", System.Data.DbType.Guid).Value = mInstructorId;
                if ((Int64)command.ExecuteScalar() != 0)
                {
                    this.IsActive = false;
                    return false;
                }
            }

            using (SQLiteCommand command = new SQLiteCommand("DELETE FROM Instructor WHERE InstructorId = @instructorId", mConnection))
            {
                command.Parameters.Add("@instructorId", System.Data.DbType.Guid).Value = mInstructorId;
                command.ExecuteNonQuery();
            }

            // Marks the object deleted, so later setter calls no longer write to the deleted row.
            mIsDeleted = true;
            return true;
        }
    }
}
