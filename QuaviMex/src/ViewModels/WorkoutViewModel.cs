/*
 * Loads workout records from SQLite for a date range and a tree selection, and turns each row into
 * a flat WorkoutViewModel. FetchWorkoutDataBySelection builds a query that joins instructors,
 * grades, classes, rosters, pedometers, students and workouts, adds the selection's condition and
 * parameters, orders the rows and passes each row to the WorkoutViewModel reader constructor. That
 * constructor copies the columns and derives steps per minute and the MVPA share.
 * WorkoutViewModelList deletes a workout from the database when an item is removed, and keeps the
 * item if the delete fails.
 */
using FitStepDataModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using QuaviMex.Reports;
using System.Windows;
using EQATEC.Analytics.Monitor;

namespace QuaviMex.ViewModels
{
    /// <summary>
    /// One workout row with its instructor, grade, class, student and pedometer, plus step and MVPA
    /// counts. The constructor fills every value; the setters only store values and raise no change
    /// notification.
    /// </summary>
    public class WorkoutViewModel
    {
        private Guid mWorkoutId;
        public Guid WorkoutId
        {
            get { return mWorkoutId; }
            set { mWorkoutId = value; }
        }

        private Guid mInstructorId;
        public Guid InstructorId
        {
            get { return mInstructorId; }
            set { mInstructorId = value; }
        }

        private Guid mGradeId;
        public Guid GradeId
        {
            get { return mGradeId; }
            set { mGradeId = value; }
        }

        private Guid mPeClassId;
        public Guid PeClassId
        {
            get { return mPeClassId; }
            set { mPeClassId = value; }
        }

        private Guid mStudentId;
        public Guid StudentId
        {
            get { return mStudentId; }
            set { mStudentId = value; }
        }

        private string mInstructor;
        public string Instructor
        {
            get { return mInstructor; }
            set { mInstructor = value; }
        }

        private string mGrade;
        public string Grade
        {
            get { return mGrade; }
            set { mGrade = value; }
        }
        
        private int mPedNumber;
        public int PedNumber
        {
            get { return mPedNumber; }
            set { mPedNumber = value; }
        }

        private string mPeClass;
        public string PeClass
        {
            get { return mPeClass; }
            set { mPeClass = value; }
        }

        private string mStudent;
        public string Student
        {
            get { return mStudent; }
            set { mStudent = value; }
        }

        private string mFirstName;
        public string FirstName
        {
            get { return mFirstName; }
            set { mFirstName = value; }
        }

        private string mLastName;
        public string LastName
        {
            get { return mLastName; }
            set { mLastName = value; }
        }

        /// <summary>
        /// Built from the StudentNumber column after a database null has been turned into an empty
        /// string.
        /// </summary>
        private NaturalSortString mStudentNumber;
        public NaturalSortString StudentNumber
        {
            get { return mStudentNumber; }
            set { mStudentNumber = value; }
        }

        private string mGender;
        public string Gender
        {
            get { return mGender; }
            set { mGender = value; }
        }

        private DateTime mReadTime;
        public DateTime ReadTime
        {
            get { return mReadTime; }
            set { mReadTime = value; }
        }

        private int mSteps;
        public int Steps
        {
            get { return mSteps; }
            set { mSteps = value; }
        }

        private int mSPM;
        public int SPM
        {
            get { return mSPM; }
            set { mSPM = value; }
        }

        private int mMVPA;
        public int MVPA
        {
            get { return mMVPA; }
            set { mMVPA = value; }
        }

        private int mMVPA80;
        public int MVPA80
        {
            get { return mMVPA80; }
            set { mMVPA80 = value; }
        }
        private int mMVPA90;
        public int MVPA90
        {
            get { return mMVPA90; }
            set { mMVPA90 = value; }
        }
        private int mMVPA100;
        public int MVPA100
        {
            get { return mMVPA100; }
            set { mMVPA100 = value; }
        }
        private int mMVPA110;
        public int MVPA110
        {
            get { return mMVPA110; }
            set { mMVPA110 = value; }
        }
        private int mMVPA120;
        public int MVPA120
        {
            get { return mMVPA120; }
            set { mMVPA120 = value; }
        }
        private int mMVPA130;
        public int MVPA130
        {
            get { return mMVPA130; }
            set { mMVPA130 = value; }
        }
        private int mMVPA140;
        public int MVPA140
        {
            get { return mMVPA140; }
            set { mMVPA140 = value; }
        }
        private int mMVPA150;
        public int MVPA150
        {
            get { return mMVPA150; }
            set { mMVPA150 = value; }
        }
        private int mMVPA160;
        public int MVPA160
        {
            get { return mMVPA160; }
            set { mMVPA160 = value; }
        }
        private int mActiveTime;
        public int ActiveTime
        {
            get { return mActiveTime; }
            set { mActiveTime = value; }
        }

        /// <summary>
        /// Derived in the constructor and left at 0 when ActiveTime is 0 or less.
        /// </summary>
        private int mStepsPerMinute;
        public int StepsPerMinute
        {
            get { return mStepsPerMinute; }
            set { mStepsPerMinute = value; }
        }

        /// <summary>
        /// A fraction of ActiveTime rather than a percentage: MVPA 300 over ActiveTime 600 gives
        /// 0.5. It is left at 0 when ActiveTime is 0 or less.
        /// </summary>
        private float mPctMVPA;
        public float PctMVPA
        {
            get { return mPctMVPA; }
            set { mPctMVPA = value; }
        }

        /// <summary>
        /// Expects a reader on a row that has every column read below, as the query in
        /// FetchWorkoutDataBySelection returns. Only StudentNumber allows a database null; a null
        /// in any other column fails its cast.
        /// </summary>
        public WorkoutViewModel(SQLiteDataReader reader)
        {
            // The id columns hold each GUID's raw bytes, and Guid(byte[]) needs exactly 16 of
            // them.
            mWorkoutId = new Guid((byte[])reader["WorkoutId"]);
            mInstructorId = new Guid((byte[])reader["InstructorId"]);
            mGradeId = new Guid((byte[])reader["GradeId"]);
            mPeClassId = new Guid((byte[])reader["PeClassId"]);
            mStudentId = new Guid((byte[])reader["StudentId"]);

            mInstructor = (string)reader["InstructorName"];
            mGrade = (string)reader["GradeName"];
            mPeClass = (string)reader["ClassName"];
            mFirstName = (string)reader["FirstName"];
            mLastName = (string)reader["LastName"];
            mStudentNumber = new NaturalSortString(getString(reader["StudentNumber"]));
            // Student is the first and last name joined by one space.
            mStudent = mFirstName + " " + mLastName;
            // The stored value is cast to GenderType, and the enum member's name is kept as text.
            mGender = ((GenderType)reader["Gender"]).ToString();
            mPedNumber = (int)reader["PedNumber"];
            mReadTime = (DateTime)reader["ReadTime"];
            mSPM = (int)reader["SPM"];
            mSteps = (int)reader["Steps"];
            mMVPA = (int)reader["MVPA"];
            mActiveTime = (int)reader["ActiveTime"];
            mMVPA80 = (int)reader["MVPA80"];
            mMVPA90 = (int)reader["MVPA90"];
            mMVPA100 = (int)reader["MVPA100"];
            mMVPA110 = (int)reader["MVPA110"];
            mMVPA120 = (int)reader["MVPA120"];
            mMVPA130 = (int)reader["MVPA130"];
            mMVPA140 = (int)reader["MVPA140"];
            mMVPA150 = (int)reader["MVPA150"];
            mMVPA160 = (int)reader["MVPA160"];
            // The check on ActiveTime avoids a division by zero and leaves both derived values at
            // 0.
            if (mActiveTime > 0)
            {
                // Integer arithmetic truncates the result: 1000 steps with ActiveTime 700 gives
                // 60000 / 700 = 85, while 1200 with 600 gives exactly 120.
                mStepsPerMinute = mSteps * 60 / mActiveTime;
                mPctMVPA = (float)mMVPA / (float)mActiveTime;
            }
        }

        private string getString(object value)
        {
            // Maps a database null to an empty string; any other value must already be a string,
            // or the cast throws.
            if (System.DBNull.Value.Equals(value))
                return "";
            else
                return (string)value;
        }
    }

    public class WorkoutViewModelList : ObservableCollection<WorkoutViewModel>
    {
        public WorkoutViewModelList() : base()
        {
        }

        /// <summary>
        /// Remove and RemoveAt both come here. When deleteWorkout returns false, the item stays in
        /// the list and no change event is raised. Clear goes through ClearItems instead, so it
        /// deletes nothing in the database.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            DBContext context = ((App)Application.Current).DBContext;

            if (context.deleteWorkout(this[index].WorkoutId))
            {
                base.RemoveItem(index);
            }
        } 

        /// <summary>
        /// Returns null rather than an empty list when nothing at all is selected, so callers must
        /// check for null. Otherwise the list holds one item per workout row in query order, and it
        /// may be empty.
        /// </summary>
        public static WorkoutViewModelList FetchWorkoutDataBySelection(DateTime startTime, DateTime endTime, ISelectionModel selectionModel)
        {
            if (selectionModel.SelectedInstructors.Count == 0 && selectionModel.SelectedGrades.Count == 0 &&
                selectionModel.SelectedClasses.Count == 0 && selectionModel.SelectedRosters.Count == 0)
                return null;

            List<SQLiteParameter> paramList = new List<SQLiteParameter>();
            // BuildSelectionClause adds the parameters its clause uses to paramList, and these
            // join the date parameters on the command below. The clause is placed after AND, so it
            // must be a complete condition.
            string selectionClause = SqlModules.BuildSelectionClause(selectionModel, paramList) + " ";

            StringBuilder orderClause = new StringBuilder();
            // Rows come grouped by instructor, grade and class, then by student name in the order
            // the selection model prefers.
            orderClause.Append("ORDER BY InstructorName, GradeName, ClassName, ");
            if (selectionModel.DefaultStudentSort == StudentSortOrderOptions.FirstName)
                orderClause.Append("FirstName, LastName, ");
            else
                orderClause.Append("LastName, FirstName, ");

            // StudentId keeps two students with the same name from mixing, and ReadTime lists each
            // student's workouts from oldest to newest.
            orderClause.Append("Student.StudentId, Workout.ReadTime ");

            // The inner joins leave out any workout that has no matching roster, pedometer,
            // student, class, grade or instructor row.
            string sqlString = "SELECT Instructor.InstructorId, Instructor.InstructorName as InstructorName, Grade.GradeId, Grade.GradeName, PeClass.PeClassId, " +
                    "PeClass.PeClassName AS ClassName, Student.StudentId, Student.FirstName, Student.LastName, Student.StudentNumber, Student.Gender, " +
                    "Pedometer.PedNumber, WorkoutId, ReadTime, Steps, SPM, MVPA, ActiveTime, MVPA80, MVPA90, MVPA100, MVPA110, MVPA120, MVPA130, " +
                    "MVPA140, MVPA150, MVPA160 FROM Instructor INNER JOIN Grade ON Instructor.[InstructorId] = Grade.InstructorId " +
                    "INNER JOIN PeClass ON Grade.[GradeId] = PeClass.[GradeId] INNER JOIN Roster ON PeClass.[PeClassId] = Roster.[PeClassId] " +
                    "INNER JOIN Pedometer On Roster.[PedometerId] = Pedometer.[PedometerId] INNER JOIN Student ON Student.[StudentId] = Roster.[StudentId] " +
                    "INNER JOIN Workout ON Roster.[RosterId] = Workout.[RosterId] WHERE Workout.ReadTime >= @startTime AND Workout.ReadTime <= @endTime " +
                    "AND " + selectionClause + orderClause.ToString();

            // The connection comes from DBContext. The using block disposes only the command, not
            // the connection.
            SQLiteConnection conn = ((App)Application.Current).DBContext.getConnection();
            using (SQLiteCommand cmd = new SQLiteCommand(sqlString, conn))
            {
                // Add one day to the value coming from the calendar for the end date.  The calendar gives us
                // a date of 2/16 @ 12:00 AM and expects a filter of < 2/16 @ 12:00:01, but we want to include all
                // workouts on the 2/16 date.
                DateTime adjustedEnd = endTime.AddDays(1).Date;    
                cmd.Parameters.Add("@startTime", DbType.DateTime).Value = startTime;
                // An end value at midnight of one day becomes midnight of the next day, and the <=
                // test also takes in a workout read at exactly that moment.
                cmd.Parameters.Add("@endTime", DbType.DateTime).Value = adjustedEnd;
                cmd.Parameters.AddRange(paramList.ToArray());
                WorkoutViewModelList vm = new WorkoutViewModelList();
                try
                {
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // A missing column or a failed cast in this constructor ends the loop and
                        // is handled by the catch below.
                        WorkoutViewModel workout = new WorkoutViewModel(reader);
                        vm.Add(workout);
                    }
                    reader.Close();
                }
                catch (Exception ex)
                {
                    // Any failure, including a failed row conversion, is thrown again as a plain
                    // Exception whose message holds the original exception's full text; the
                    // original is not attached as InnerException.
                    throw new Exception("Could not load physical activity data!  Detail: " + ex.ToString());
                }
                return vm;
            }
        }
    }
}
