using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;

namespace FitStepDataModel
{
    /// <summary>
    /// A pupil. Classes reach a student through Roster rows. One instance per row is kept in a
    /// static cache, so the rosters of different classes share it and can be compared by
    /// reference. The table has no Active column: a student is deleted or kept, never deactivated.
    /// </summary>
    public class Student : INotifyPropertyChanged
    {
        private static Dictionary<Guid, Student> sCache = new Dictionary<Guid, Student>();

        private Guid mStudentId;
        private string mFirstName;
        private string mLastName;
        private GenderType mGender;
        private NaturalSortString mStudentNumber;
        private bool mIsDeleted = false;
        private readonly SQLiteConnection mConnection;

        #region Property Methods
        public Guid StudentId { get { return mStudentId; } }

        public String FirstName
        {
            get { return mFirstName; }
            set
            {
                if (mFirstName != null && mFirstName.Equals(value))
                    return;
                mFirstName = value;
                update();
                if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("FirstName")); }
            }
        }

        public String LastName
        {
            get { return mLastName; }
            set
            {
                if (mLastName != null && mLastName.Equals(value))
                    return;
                mLastName = value;
                update();
                if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("LastName")); }
            }
        }

        public GenderType Gender
        {
            get { return mGender; }
            set
            {
                if (mGender == value)
                    return;
                mGender = value;
                update();
                if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("Gender")); }
            }
        }

        /// <summary>
        /// Never null: a null value is stored as the empty number.
        /// </summary>
        public NaturalSortString StudentNumber
        {
            get { return mStudentNumber; }
            set
            {
                if (value == null)
                    value = NaturalSortString.Empty();
                if (mStudentNumber.ToString().Equals(value.ToString()))
                    return;
                mStudentNumber = value;
                update();
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("StudentNumber"));
                    PropertyChanged(this, new PropertyChangedEventArgs("IsDuplicated"));
                }
            }
        }

        /// <summary>
        /// True when another student row carries the same non-empty student number; those are
        /// the students findDuplicateStudents returns.
        /// </summary>
        public bool IsDuplicated
        {
            get
            {
                if (mStudentNumber.ToString().Length == 0)
                    return false;
                using (SQLiteCommand comm = new SQLiteCommand("SELECT COUNT(*) FROM Student WHERE StudentNumber = @studentNumber AND StudentId <> @studentId", mConnection))
                {
                    comm.Parameters.Add("@studentNumber", DbType.String).Value = mStudentNumber.ToString();
                    comm.Parameters.Add("@studentId", DbType.Guid).Value = mStudentId;
                    return (long)comm.ExecuteScalar() != 0;
                }
            }
        }
        #endregion

        #region Static Methods
        internal static void clearCache()
        {
            sCache.Clear();
        }

        /// <summary>
        /// The cached student with this id, read from the database when not cached yet. Returns
        /// null when no row has the id.
        /// </summary>
        internal static Student getStudent(SQLiteConnection conn, Guid studentId)
        {
            Student student;
            if (sCache.TryGetValue(studentId, out student))
                return student;

            using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM Student WHERE StudentId = @studentId", conn))
            {
                comm.Parameters.Add("@studentId", DbType.Guid).Value = studentId;
                using (SQLiteDataReader reader = comm.ExecuteReader())
                {
                    if (!reader.Read())
                        return null;
                    student = new Student(conn)
                    {
                        mStudentId = studentId,
                        mFirstName = (String)reader["FirstName"],
                        mLastName = reader["LastName"] as String,
                        mGender = (GenderType)Convert.ToInt32(reader["Gender"]),
                        mStudentNumber = new NaturalSortString(reader["StudentNumber"] as String)
                    };
                }
            }
            sCache[studentId] = student;
            return student;
        }

        /// <summary>
        /// The other students with the same non-empty student number, through the cache. An
        /// empty number has no duplicates.
        /// </summary>
        internal static List<Student> findDuplicateStudents(Student student, SQLiteConnection conn)
        {
            List<Student> duplicates = new List<Student>();
            if (student.mStudentNumber.ToString().Length == 0)
                return duplicates;

            List<Guid> ids = new List<Guid>();
            using (SQLiteCommand comm = new SQLiteCommand("SELECT StudentId FROM Student WHERE StudentNumber = @studentNumber AND StudentId <> @studentId", conn))
            {
                comm.Parameters.Add("@studentNumber", DbType.String).Value = student.mStudentNumber.ToString();
                comm.Parameters.Add("@studentId", DbType.Guid).Value = student.mStudentId;
                using (SQLiteDataReader reader = comm.ExecuteReader())
                {
                    while (reader.Read())
                        ids.Add(new Guid((byte[])reader["StudentId"]));
                }
            }

            foreach (Guid id in ids)
                duplicates.Add(getStudent(conn, id));
            return duplicates;
        }
        #endregion

        private Student(SQLiteConnection conn)
        {
            mConnection = conn;
        }

        /// <summary>
        /// Note the order: gender before the student number. Inserts the row with Modified = 1 and
        /// registers the student in the cache; the caller then adds it to a class.
        /// </summary>
        internal Student(SQLiteConnection conn, String firstName, String lastName, GenderType gender, NaturalSortString studentNumber) : this(conn)
        {
            mStudentId = Guid.NewGuid();
            mFirstName = firstName;
            mLastName = lastName;
            mGender = gender;
            mStudentNumber = studentNumber ?? NaturalSortString.Empty();
            insert();
            sCache[mStudentId] = this;
        }

        /// <summary>
        /// Deletes the row only when no Roster row, active or not, refers to the student and the
        /// row was never synced (Modified = 1). Returns true only when the row was deleted.
        /// </summary>
        internal bool maybeRemove()
        {
            using (SQLiteCommand comm = new SQLiteCommand("SELECT Modified FROM Student WHERE StudentId = @studentId", mConnection))
            {
                comm.Parameters.Add("@studentId", DbType.Guid).Value = mStudentId;
                object modified = comm.ExecuteScalar();
                if (modified == null || !(bool)modified)
                    return false;
            }

            using (SQLiteCommand comm = new SQLiteCommand("SELECT COUNT(*) FROM Roster WHERE StudentId = @studentId", mConnection))
            {
                comm.Parameters.Add("@studentId", DbType.Guid).Value = mStudentId;
                if ((long)comm.ExecuteScalar() != 0)
                    return false;
            }

            using (SQLiteCommand comm = new SQLiteCommand("DELETE FROM Student WHERE StudentId = @studentId", mConnection))
            {
                comm.Parameters.Add("@studentId", DbType.Guid).Value = mStudentId;
                comm.ExecuteNonQuery();
            }
            mIsDeleted = true;
            sCache.Remove(mStudentId);
            return true;
        }

        /// <summary>
        /// Gives the student another id, such as the one the sync server knows it by. The row is
        /// copied under the new id with Modified = 1, the Roster rows that name it move to the copy
        /// (also Modified) and the old row is deleted, in this order for the foreign keys. The
        /// cache entry moves to the new id; loaded rosters hold this object, so they follow.
        /// </summary>
        internal void updateStudentId(Guid newId)
        {
            using (SQLiteTransaction transaction = mConnection.BeginTransaction())
            {
                foreach (string sql in new[] {
                    "INSERT INTO Student (StudentId, FirstName, LastName, Gender, StudentNumber, ReportLangId, Modified) " +
                        "SELECT @newId, FirstName, LastName, Gender, StudentNumber, ReportLangId, 1 FROM Student WHERE StudentId = @studentId",
                    "UPDATE Roster SET StudentId = @newId, Modified = 1 WHERE StudentId = @studentId",
                    "DELETE FROM Student WHERE StudentId = @studentId" })
                {
                    using (SQLiteCommand comm = new SQLiteCommand(sql, mConnection, transaction))
                    {
                        comm.Parameters.Add("@newId", DbType.Guid).Value = newId;
                        comm.Parameters.Add("@studentId", DbType.Guid).Value = mStudentId;
                        comm.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
            sCache.Remove(mStudentId);
            mStudentId = newId;
            sCache[mStudentId] = this;
        }

        public override bool Equals(object obj)
        {
            Student student = obj as Student;
            if (student == null)
                return false;
            return mStudentId == student.mStudentId;
        }

        public override int GetHashCode()
        {
            return mStudentId.GetHashCode();
        }

        private bool insert()
        {
            using (SQLiteCommand comm = new SQLiteCommand())
            {
                comm.Connection = mConnection;
                comm.CommandText = "INSERT INTO Student (StudentId, FirstName, LastName, Gender, StudentNumber, Modified) VALUES (@studentId, @firstName, @lastName, @gender, @studentNumber, 1)";
                comm.Parameters.Add("@studentId", DbType.Guid).Value = mStudentId;
                comm.Parameters.Add("@firstName", DbType.String).Value = mFirstName;
                comm.Parameters.Add("@lastName", DbType.String).Value = mLastName;
                comm.Parameters.Add("@gender", DbType.Int32).Value = (int)mGender;
                comm.Parameters.Add("@studentNumber", DbType.String).Value = mStudentNumber.ToString();
                return comm.ExecuteNonQuery() != -1;
            }
        }

        /// <summary>
        /// Writes the whole row and sets Modified = 1. Returns false once the row has been deleted.
        /// </summary>
        public bool update()
        {
            if (mIsDeleted)
                return false;
            using (SQLiteCommand comm = new SQLiteCommand())
            {
                comm.Connection = mConnection;
                comm.CommandText = "UPDATE Student SET FirstName = @firstName, LastName = @lastName, Gender = @gender, StudentNumber = @studentNumber, Modified = 1 WHERE StudentId = @studentId";
                comm.Parameters.Add("@firstName", DbType.String).Value = mFirstName;
                comm.Parameters.Add("@lastName", DbType.String).Value = mLastName;
                comm.Parameters.Add("@gender", DbType.Int32).Value = (int)mGender;
                comm.Parameters.Add("@studentNumber", DbType.String).Value = mStudentNumber.ToString();
                comm.Parameters.Add("@studentId", DbType.Guid).Value = mStudentId;
                return comm.ExecuteNonQuery() != -1;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
