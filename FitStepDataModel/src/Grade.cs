/*
 * Represents one row of the Grade table, owned by an instructor and holding a lazily loaded list
 * of classes. Every change made through a setter is written back at once by update, which also
 * marks the row Modified, and then raises PropertyChanged. Grades come either from the internal
 * constructor, which inserts a new row and registers with the instructor, or from the static
 * loaders that read existing rows. Removal first removes each class, then deletes the row only if
 * it is marked Modified and has no classes left; otherwise the grade is only deactivated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace FitStepDataModel
{
    /**
     * A class that models a grade/category of students
     **/
    public class Grade : INotifyPropertyChanged
    {
        private Guid mGradeId;
        private String mGradeName;
        private Guid mInstructorId;
        private Boolean mIsActive;
        /// <summary>
        /// Set after the row is deleted, so later update calls write nothing and return false.
        /// </summary>
        private Boolean mIsDeleted;
        private Boolean mShowInactive;
        private readonly SQLiteConnection mConnection;

        /// <summary>
        /// Both stay null until PeClasses is first read; code that edits mPrivateClasses reads
        /// PeClasses first so the collection exists.
        /// </summary>
        private ObservableCollection<PeClass> mPrivateClasses = null;
        private ReadOnlyObservableCollection<PeClass> mClasses = null;

        /// <summary>
        /// Weak reference, so the Instructor getter returns null once the instructor object has
        /// been collected.
        /// </summary>
        private WeakReference mInstructor;

        /** Getters/Setters **/
        public Guid GradeId
        {
            get { return mGradeId; }
        }
        public String GradeName
        {
            get { return mGradeName; }
            set
            {
                // Returns early only when a name is already set and equals the new one; a null
                // current name is always replaced.
                if (!(this.mGradeName == null || !mGradeName.Equals(value)))
                    return;
                mGradeName = value;
                update();
                if (PropertyChanged != null)
                    PropertyChanged.Invoke(this, new PropertyChangedEventArgs("GradeName"));
            }
        }
        public bool IsActive 
        {
            get { return mIsActive; }
            // Each real change is persisted through update before the event fires.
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
        public Instructor Instructor
        {
            get { return (Instructor)mInstructor.Target; }
            set
            {
                // Moves the grade from the old instructor's list to the new one's, then points the
                // reference and the stored InstructorId at the new instructor and persists the
                // change.
                if (mInstructor.Target.Equals(value))
                    return;

                Instructor oldInstructor = (Instructor)mInstructor.Target;
                value.addGrade(this);
                oldInstructor.removeFromGradeList(this);
                mInstructor.Target = value;
                mInstructorId = value.InstructorId;

                update();
                if (PropertyChanged != null)
                    PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Instructor"));

            }
        }
        public ReadOnlyObservableCollection<PeClass> PeClasses
        {
            get {
                // The first read loads with the ShowInactive value of that moment; later flag
                // changes are applied to the loaded list by the ShowInactive setter.
                if (mClasses == null)
                {
                    mPrivateClasses = PeClass.getAllClassesForGrade(mConnection, this, mShowInactive);
                    mClasses = new ReadOnlyObservableCollection<PeClass>(mPrivateClasses);
                }
                return mClasses;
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

                // If classes were never loaded, storing the flag is enough because the first load
                // will use it.
                if (mClasses == null)
                    return;

                foreach (PeClass peClass in mPrivateClasses)
                    peClass.ShowInactive = value;

                if (value)
                {
                    // Only inactive classes are fetched; the Contains check skips ones already
                    // listed.
                    List<PeClass> peClassesList = PeClass.fetchInactiveClassesForGrade(mConnection, this);

                    foreach (PeClass peClass in peClassesList)
                    {
                        if (!mPrivateClasses.Contains(peClass))
                            mPrivateClasses.Add(peClass);
                    }
                }
                else
                {
                    // Copied first so removing does not disturb the enumeration.
                    List<PeClass> removed = new List<PeClass>(from PeClass c in mPrivateClasses
                                                              where !c.IsActive
                                                              select c);

                    foreach (PeClass c in removed)
                        mPrivateClasses.Remove(c);
                }
            }
        }

        /// <summary>
        /// Classes not in the list are ignored and give false. A class that was not deleted stays
        /// listed only while inactive items are shown. The result is what peClass.remove returned.
        /// </summary>
        public Boolean removePeClass(PeClass peClass)
        {
            if (PeClasses.Contains(peClass))
            {
                Boolean deleted = peClass.remove();
                if (deleted || !mShowInactive)
                    mPrivateClasses.Remove(peClass);
                return deleted;
            }
            return false;
        }

        internal void addPeClass(PeClass peClass)
        {
            // Forces the lazy load so mPrivateClasses exists; the class is added only if Contains
            // does not already find it there.
            _ = PeClasses;
            if (!mPrivateClasses.Contains(peClass))
                mPrivateClasses.Add(peClass);
        }

        internal void removeFromClassList(PeClass peClass)
        {
            _ = PeClasses;
            mPrivateClasses.Remove(peClass);
        }

        /** Static Methods **/
        internal static ObservableCollection<Grade> getAllGradesForInstructor(SQLiteConnection conn, /* the master connection */
                                                          Instructor instructor,        // Instructor we want grades for
                                                          Boolean showInactive)         // if TRUE, show inactive grades
        {
            ObservableCollection<Grade> grades = new ObservableCollection<Grade>();
            SQLiteCommand command;
            // With showInactive false, only rows with Active = 1 are read.
            if (showInactive)
                command = new SQLiteCommand("SELECT * FROM Grade WHERE InstructorId = @instructorId", conn);
            else
                command = new SQLiteCommand("SELECT * FROM Grade WHERE InstructorId = @instructorId AND Active = 1", conn);
            command.Parameters.Add("@instructorId", System.Data.DbType.Guid).Value = instructor.InstructorId;

            // Any exception while reading makes the method return null rather than a partial
            // collection; the command is disposed either way.
            try
            {
                SQLiteDataReader gradeReader = command.ExecuteReader();
                while (gradeReader.Read())
                {
                    Grade grade = getGrade(gradeReader, conn, instructor, showInactive);
                    grades.Add(grade);
                }
                gradeReader.Close();
            }
            catch
            {
                grades = null;
            }
            if (command != null)
                command.Dispose();
            return grades;
        }

        /// <summary>
        /// Reads only rows with Active = 0 and builds each grade with showInactive true; like the
        /// loader above, it returns null on failure.
        /// </summary>
        internal static List<Grade> fetchInactiveGradesForInstructor(SQLiteConnection conn,     // master database connection
                                                          Instructor instructor)        // the instructor we want inactive grades for
        {
            List<Grade> grades = new List<Grade>();
            SQLiteCommand command = new SQLiteCommand("SELECT * FROM Grade WHERE InstructorId = @instructorId AND Active = 0", conn);

            command.Parameters.Add("@instructorId", System.Data.DbType.Guid).Value = instructor.InstructorId;

            try
            {
                SQLiteDataReader gradeReader = command.ExecuteReader();
                while (gradeReader.Read())
                {
                    Grade grade = getGrade(gradeReader, conn, instructor, true);
                    grades.Add(grade);
                }
                gradeReader.Close();
            }
            catch
            {
                grades = null;
            }
            if (command != null)
                command.Dispose();

            return grades;
        }

        /** Constructors **/
        private Grade(SQLiteConnection conn, Boolean showInactive)
        {
            mConnection = conn;
            mShowInactive = showInactive;
        }

        /// <summary>
        /// Creates a new active grade with a fresh id, registers it in the instructor's list,
        /// inserts its row, and only then stores the weak reference to the instructor.
        /// </summary>
        internal Grade(SQLiteConnection conn,               // connection to database
                        String name,                        // grade name
                        Instructor instructor,              // instructor
                        Boolean showInactive)               // if TRUE, show all grades, even inactive
            : this(conn, showInactive)
        {
            this.mGradeId = Guid.NewGuid();
            this.mGradeName = name;
            this.mInstructorId = instructor.InstructorId;
            this.mIsActive = true;

            instructor.addGrade(this);

            this.insert();

            this.mInstructor = new WeakReference(instructor);
        }
        /// <summary>
        /// The object initializer sets the fields directly and bypasses the setters, so loading
        /// writes nothing back and raises no events; ids are read as 16-byte blobs.
        /// </summary>
        private static Grade getGrade(SQLiteDataReader reader,          // reader ready to have getter methods called on it
                                            SQLiteConnection conn,      // connection to database
                                            Instructor instructor,      // instructor this grade belongs to
                                            Boolean showInactive)
        {
            return new Grade(conn, showInactive)
            {
                mGradeId = new Guid((byte[])reader["GradeId"]),
                mGradeName = (String)reader["GradeName"],
                mInstructorId = new Guid((byte[])reader["InstructorId"]),
                mIsActive = (Boolean)reader["Active"],
                mInstructor = new WeakReference(instructor)
            };
        }

        /// <summary>
        /// Grades are equal when their GradeId matches, so two objects loaded separately for the
        /// same row count as one in Contains and Remove.
        /// </summary>
        public override bool Equals(object obj)
        {
            Grade grade = obj as Grade;
            if (grade == null)
                return false;

            return this.mGradeId == grade.mGradeId;
        }

        public override int GetHashCode()
        {
            return this.mGradeId.GetHashCode();
        }

        /// <summary>
        /// Changes only the stored id and persists it; the weak reference to the Instructor object
        /// is left as it is.
        /// </summary>
        internal void updateInstructorId(Guid newId)
        {
            this.mInstructorId = newId;
            update();
        }

        /** Instance Methods **/
        public Boolean insert()
        {
            using (SQLiteCommand command = new SQLiteCommand())
            {
                command.Connection = mConnection;
                command.CommandText = "INSERT INTO Grade (GradeId, GradeName, InstructorId, Active, Modified) VALUES (@gradeId, @gradeName, @instructorId, 1, 1)";
                command.Parameters.Add("@gradeId", System.Data.DbType.Guid).Value = mGradeId;
                command.Parameters.Add("@gradeName", System.Data.DbType.String).Value = mGradeName;
                command.Parameters.Add("@instructorId", System.Data.DbType.Guid).Value = mInstructorId;

                if (command.ExecuteNonQuery() == -1)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Writes every field back and sets Modified to 1 on each call; after deletion it does
        /// nothing and returns false.
        /// </summary>
        public Boolean update()
        {
            if (mIsDeleted)
                return false;

            using (SQLiteCommand command = new SQLiteCommand())
            {
                command.Connection = mConnection;
                command.CommandText = "UPDATE Grade SET GradeName = @gradeName, InstructorId = @instructorId, Active = @isActive, Modified = 1 WHERE GradeId = @gradeId";
                command.Parameters.Add("@gradeName", System.Data.DbType.String).Value = mGradeName;
                command.Parameters.Add("@instructorId", System.Data.DbType.Guid).Value = mInstructorId;
                command.Parameters.Add("@isActive", System.Data.DbType.Boolean).Value = mIsActive;
                command.Parameters.Add("@gradeId", System.Data.DbType.Guid).Value = mGradeId;

                if (command.ExecuteNonQuery() == -1)
                    return false;
                else
                    return true;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Removes every class over a copy, because removePeClass changes the list, and &amp;= goes
        /// on after a failure. If all classes went away the row may be deleted, otherwise the grade
        /// is only deactivated. Returns true only when the row was deleted.
        /// </summary>
        internal bool remove()
        {
            Boolean removable = true;
            foreach (PeClass peClass in new List<PeClass>(this.PeClasses))
                removable &= removePeClass(peClass);

            if (removable)
            {
                removable = maybeDelete();
            }
            else
                this.IsActive = false;
            return removable;
        }

        /// <summary>
        /// Deletes the row only if its Modified flag is set and no PeClass row refers to it;
        /// otherwise it deactivates the grade and returns false. Deactivating goes through
        /// IsActive, whose update sets Modified to 1 when the flag actually changes.
        /// </summary>
        private bool maybeDelete()
        {
            using (SQLiteCommand command = new SQLiteCommand("SELECT Modified FROM Grade WHERE GradeId = @gradeId", mConnection))
            {
                command.Parameters.Add("@gradeId", System.Data.DbType.Guid).Value = mGradeId;
                if (!((Boolean)command.ExecuteScalar()))
                {
                    this.IsActive = false;
                    return false;
                }
            }

            // Counts classes in the database rather than in the list, so classes hidden by
            // ShowInactive still prevent deletion.
            using (SQLiteCommand command = new SQLiteCommand("SELECT COUNT(*) FROM PeClass WHERE GradeId = @gradeId", mConnection))
            {
                command.Parameters.Add("@gradeId", System.Data.DbType.Guid).Value = mGradeId;
                if ((Int64)command.ExecuteScalar() != 0)
                {
                    this.IsActive = false;
                    return false;
                }
            }

            using (SQLiteCommand command = new SQLiteCommand("DELETE FROM Grade WHERE GradeId = @gradeId", mConnection))
            {
                command.Parameters.Add("@gradeId", System.Data.DbType.Guid).Value = mGradeId;
                command.ExecuteNonQuery();
            }

            mIsDeleted = true;
            return true;
        }

    }
}
