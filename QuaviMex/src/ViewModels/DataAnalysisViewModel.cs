using FitStepDataModel;
using QuaviMex.Logging;
using QuaviMex.Reports;
using QuaviMex.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Windows;

namespace QuaviMex.ViewModels
{
    /// <summary>
    /// Builds the workout data, totals and averages shown in the data analysis report.
    /// </summary>
    public class DataAnalysisViewModel
    {
        /// <summary>
        /// The default report range is the month up to today.
        /// </summary>
        public DataAnalysisViewModel()
        {
            mEndDate = DateTime.Today;
            mStartDate = DateTime.Today.AddMonths(-1);
        }

        /// <summary>
        /// The row leaves the displayed list first, then the workout is deleted from the database.
        /// A null item does nothing.
        /// </summary>
        public void deleteWorkout(DataItem item)
        {
            if (item == null)
            {
                return;
            }

            Data.Remove(item);
            ((App)Application.Current).DBContext.deleteWorkout(item.WorkoutId);
        }
        
        /// <summary>
        /// Contains all the data for this report.
        /// </summary>
        public DataList Data
        {
            get
            {
                return mData;
            }
        }

        /// <summary>
        /// Set to true to show the workouts in the report.
        /// </summary>
        public bool ShowWorkouts
        {  
            // None of the Show flags raise change notifications. They only take effect on the next
            // rebuildData.
            get
            {
                return mShowWorkouts;
            }
            set
            {
                if(mShowWorkouts == value)
                {
                    return;
                }
                mShowWorkouts = value;
            }
        }

        /// <summary>
        /// Set to true to show the individual totals for each workout in the report.
        /// </summary>
        public bool ShowIndividualTotals 
        {
            get
            {
                return mShowIndividualTotals;
            }
            set
            {
                if (mShowIndividualTotals == value)
                {
                    return;
                }
                mShowIndividualTotals = value;
            }
        }

        /// <summary>
        /// Set to true to show individual averages for each workout. This gives the average daily values.
        /// </summary>
        public bool ShowIndividualAverages 
        {
            get
            {
                return mShowIndividualAverages;
            }
            set
            {
                if (mShowIndividualAverages == value)
                {
                    return;
                }
                mShowIndividualAverages = value;
            }
        }

        /// <summary>
        /// Set to true to show the class totals for each workout in the report.
        /// </summary>
        public bool ShowClassTotals 
        {
            get
            {
                return mShowClassTotals;
            }
            set
            {
                if (mShowClassTotals == value)
                {
                    return;
                }
                mShowClassTotals = value;
            }
        }

        /// <summary>
        /// Set to true to show class averages for each workout. This gives the average daily values.
        /// </summary>
        public bool ShowClassAverages 
        {
            get
            {
                return mShowClassAverages;
            }
            set
            {
                if (mShowClassAverages == value)
                {
                    return;
                }
                mShowClassAverages = value;
            }
        }

        /// <summary>
        /// The list of instructors to include in the report. If there are no instructors, grades,
        /// classes or rosters selected, then no workouts are included.
        /// </summary>
        public System.Collections.Generic.IList<Instructor> SelectedInstructors
        {
            get
            {
                return mSelectedInstructors;
            }
            set
            {
                mSelectedInstructors = value;
            }
        }

        /// <summary>
        /// The list of grades to include in the report. If there are no instructors, grades,
        /// classes or rosters selected, then no workouts are included.
        /// </summary>
        public System.Collections.Generic.IList<Grade> SelectedGrades
        {
            get
            {
                return mSelectedGrades;
            }
            set
            {
                mSelectedGrades = value;
            }
        }

        /// <summary>
        /// The list of PE classes to include in the report.
        /// </summary>
        public System.Collections.Generic.IList<PeClass> SelectedClasses
        {
            get
            {
                return mSelectedClasses;
            }
            set
            {
                mSelectedClasses = value;
            }
        }

        /// <summary>
        /// The list of rosters to include in the report. If there are no instructors, grades,
        /// classes or rosters selected, then no workouts are included.
        /// </summary>
        public System.Collections.Generic.IList<Roster> SelectedRosters
        {
            get
            {
                return mSelectedRosters;
            }
            set
            {
                mSelectedRosters = value;
            }
        }

        /// <summary>
        /// The workouts after start date will be included in the report.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return mStartDate;
            }
            set
            {
                mStartDate = value;
            }
        }

        /// <summary>
        /// The workouts on or before end date will be included in the report.
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                return mEndDate;
            }
            set
            {
                mEndDate = value;
            }
        }
        
        /// <summary>
        /// Call this method after you have set all the data for this report.
        /// </summary>
        public void rebuildData()
        {
            startRebuildData();
        }

        /// <summary>
        /// Call this to clear the data collection.
        /// </summary>
        public void clear()
        {
            mData.Clear();
        }

        /// <summary>
        /// TypeId stores these values so the report can tell workout, total and average rows apart.
        /// </summary>
        enum Types
        { 
            IndividualWorkout,
            IndividualTotal,
            IndividualAverage,
            ClassTotal,
            ClassAverage
        };
        
        /// <summary>
        /// Used by the DataAnalysisViewModel class to store all the data together.
        /// </summary>
        public class DataItem
        {            
            public Guid WorkoutId { get; set;}
            public string Title { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set;  }
            public string PeClassName { get; set;  }
            public Guid StudentId { get; set; }
            public Guid ClassId { get; set; }
            public int Steps { get; set; }
            public int MVPA { get; set;  }
            public int ActiveTime { get; set;  }
            public int Spm { get; set; }
            public int MVPA60 { get; set; }
            public int MVPA80 { get; set; }
            public int MVPA90 { get; set; }
            public int MVPA100 { get; set; }
            public int MVPA110 { get; set; }
            public int MVPA120 { get; set; }
            public int MVPA130 { get; set; } 
            public int MVPA140 { get; set; }
            public int MVPA150 { get; set; }
            public int MVPA160 { get; set; }
            public DateTime ReadTime { get; set; }
            public DateTime ReadDate { get; set; }
            public TimeSpan TimeOfDay { get; set; }
            public int TypeId { get; set; }
            protected DataItem()
            {

            }

            /// <summary>
            /// Each column must be present and non-null; a failed cast throws and is logged by
            /// startRebuildData, leaving the rows read so far.
            /// </summary>
            public DataItem(SQLiteDataReader reader)
            {
                WorkoutId = new Guid((byte[])reader["WorkoutId"]);
                StudentId = new Guid((byte[])reader["StudentId"]);
                PeClassName = (string)reader["PeClassName"];
                ClassId = new Guid((byte[])reader["PeClassId"]);
                Steps = (int)reader["Steps"];
                MVPA = (int)reader["MVPA"];
                Spm = (int)reader["SPM"];
                ActiveTime = (int)reader["ActiveTime"];

                MVPA60 = (int)reader["MVPA60"];
                MVPA80 = (int)reader["MVPA80"];
                MVPA90 = (int)reader["MVPA90"];
                MVPA100 = (int)reader["MVPA100"];
                MVPA110 = (int)reader["MVPA110"];
                MVPA120 = (int)reader["MVPA120"];
                MVPA130 = (int)reader["MVPA130"];
                MVPA140 = (int)reader["MVPA140"];
                MVPA150 = (int)reader["MVPA150"];
                MVPA160 = (int)reader["MVPA160"];

                ReadTime = (DateTime)reader["ReadTime"];
                ReadDate = ReadTime.Date;
                TimeOfDay = ReadTime.TimeOfDay;

                FirstName = (string)reader["FirstName"];
                LastName = (string)reader["LastName"];
                Title = FirstName + " " + LastName;
                TypeId = (int)Types.IndividualWorkout;
            }

            /// <summary>
            /// Counters are summed. Spm takes the last added value, and ReadTime keeps the latest
            /// time seen. A null item is ignored.
            /// </summary>
            public void add(DataItem item)
            {
                if (item == null)
                {
                    return;
                }

                Steps += item.Steps;
                Spm = item.Spm;
                MVPA += item.MVPA;
                ActiveTime += item.ActiveTime;
                MVPA60 += item.MVPA60;
                MVPA80 += item.MVPA80;
                MVPA90 += item.MVPA90;
                MVPA100 += item.MVPA100;
                MVPA110 += item.MVPA110;
                MVPA120 += item.MVPA120;
                MVPA130 += item.MVPA130;
                MVPA140 += item.MVPA140;
                MVPA150 += item.MVPA150;
                MVPA160 += item.MVPA160;
                if (item.ReadTime > ReadTime)
                {
                    ReadTime = item.ReadTime;
                }
            }

            /// <summary>
            /// Integer division truncates, for example 10001 steps over 3 days gives 3333. A zero
            /// workouts value throws DivideByZeroException. Spm is copied, not averaged.
            /// </summary>
            protected void getAverage(DataItem item, int workouts)
            {
                Steps = item.Steps / workouts;
                Spm = item.Spm;
                MVPA = item.MVPA / workouts;
                ActiveTime = item.ActiveTime / workouts;
                MVPA60 = item.MVPA60 / workouts;
                MVPA80 = item.MVPA80 / workouts;
                MVPA90 = item.MVPA90 / workouts;
                MVPA100 = item.MVPA100 / workouts;
                MVPA110 = item.MVPA110 / workouts;
                MVPA120 = item.MVPA120 / workouts;
                MVPA130 = item.MVPA130 / workouts;
                MVPA140 = item.MVPA140 / workouts;
                MVPA150 = item.MVPA150 / workouts;
                MVPA160 = item.MVPA160 / workouts;
            }
        }

        /// <summary>
        /// Used by the DataAnalysisViewModel class to store the daily averages of the totals for a student.
        /// </summary>
        public class StudentAverage : DataItem
        {
            /// <summary>
            /// numDays is the number of distinct dates this student has workouts on, so the result
            /// is a daily average and not a per-workout average.
            /// </summary>
            public StudentAverage(StudentTotal totals, int numDays)
            {
                WorkoutId = Guid.Empty;
                TypeId = (int)Types.IndividualAverage;
                this.getAverage(totals, numDays);
                this.FirstName = totals.FirstName;
                this.LastName = totals.LastName;
                this.Title = totals.FirstName + " " + totals.LastName + " Daily Avg";
                this.ReadTime = totals.ReadTime;                
                this.Spm = totals.Spm;
                this.PeClassName = totals.PeClassName;
                this.StudentId = totals.StudentId;
                this.ClassId = totals.ClassId;
            }
        }

        /// <summary>
        /// Used by the DataAnalysisViewModel class to store the workout totals of each student.
        /// </summary>
        public class StudentTotal : DataItem
        {
            public StudentTotal(DataItem template)
            {
                WorkoutId = Guid.Empty;
                TypeId = (int)Types.IndividualTotal;
                this.FirstName = template.FirstName;
                this.LastName = template.LastName;
                this.Title = template.FirstName + " " + template.LastName + " Totals";
                this.ReadTime = template.ReadTime;
                this.Spm = template.Spm;
                this.PeClassName = template.PeClassName;
                this.StudentId = template.StudentId;
                this.ClassId = template.ClassId;
            }
        }

        /// <summary>
        /// Used by the DataAnalysisViewModel class to store the daily averages for each class.
        /// </summary>
        public class ClassAverage : DataItem
        {
            /// <summary>
            /// numDays is the sum of each student's distinct days, so this is an average per
            /// student-day. Example: 3 days plus 2 days gives 5, and 10000 class steps give 2000.
            /// </summary>
            public ClassAverage(ClassTotal totals, int numDays)
            {
                WorkoutId = Guid.Empty;
                TypeId = (int)Types.ClassAverage;
                this.getAverage(totals, numDays);
                this.FirstName = totals.PeClassName;
                this.LastName = totals.PeClassName;
                this.Title = totals.PeClassName + " Daily Avg";
                this.ReadTime = totals.ReadTime;
                this.Spm = totals.Spm;
                this.PeClassName = totals.PeClassName;
                this.ClassId = totals.ClassId;
            }
        }

        /// <summary>
        /// Used by the DataAnalysisViewModel class to store workout totals for each class.
        /// </summary>
        public class ClassTotal : DataItem
        {
            /// <summary>
            /// Spm is not taken from the template; it gets a value on the first add.
            /// </summary>
            public ClassTotal(DataItem template)
            {
                WorkoutId = Guid.Empty;
                TypeId = (int)Types.ClassTotal;
                this.FirstName = template.PeClassName;
                this.LastName = template.PeClassName;
                this.Title = template.PeClassName + " Totals";
                this.ReadTime = template.ReadTime;
                this.PeClassName = template.PeClassName;
                this.ClassId = template.ClassId;
            }
        }

        /// <summary>
        /// Used by the DataAnalysisViewModel class to store all the data together.
        /// </summary>
        public class DataList : ObservableCollection<DataItem>
        {
            public DataList()
                : base()
            {

            }
        }

        DataList mData = new DataList();
        IList<Instructor> mSelectedInstructors = new List<Instructor>();
        IList<Grade> mSelectedGrades = new List<Grade>();
        IList<Roster> mSelectedRosters = new List<Roster>();
        IList<PeClass> mSelectedClasses = new List<PeClass>();
        DateTime mStartDate, mEndDate;
        bool mShowWorkouts = true, mShowIndividualTotals = true, mShowIndividualAverages = true, mShowClassTotals = true, mShowClassAverages = true;

        /// <summary>
        /// Rows arrive sorted so each student's and each class's rows are contiguous. Totals are
        /// flushed whenever the student or class id changes from the previous row.
        /// </summary>
        private void startRebuildData()
        {
            PerformanceCounter.start();

            //clear all the data and put it back together
            mData.Clear();

            // With nothing selected, the report is left empty and no query runs.
            if (mSelectedInstructors.Count() == 0 && mSelectedGrades.Count() == 0 && mSelectedClasses.Count() == 0 && mSelectedRosters.Count() == 0)
            {
                return;
            }

            SQLiteCommand command = generateSql();
            try
            {
                //get all the data
                SQLiteDataReader reader = command.ExecuteReader();
                Guid CurStudentId = Guid.Empty;
                Guid CurClassId = Guid.Empty;
                StudentTotal studentTotal = null;
                int numDays = 0;
                List<DateTime> studentDays = new List<DateTime>();
                ClassTotal classTotal = null;
                int totalClassDays = 0;

                while (reader.Read())
                {
                    DataItem data = new DataItem(reader);

                    //if this is the first one, set the variables and create new total and average objects.
                    if (CurStudentId == Guid.Empty)
                    {
                        studentTotal = new StudentTotal(data);
                        CurStudentId = data.StudentId;
                    }
                    if (CurClassId == Guid.Empty)
                    {
                        CurClassId = data.ClassId;
                        classTotal = new ClassTotal(data);
                    }

                    //check if we are still seeing the same student data
                    if (CurStudentId != data.StudentId || CurClassId != data.ClassId)
                    {
                        //we are not so time to add the summary info and create new summary objects
                        if (mShowIndividualTotals == true)
                        {
                            mData.Add(studentTotal);
                        }
                        numDays = studentDays.Distinct().Count();
                        totalClassDays += numDays;
                        if (mShowIndividualAverages == true)
                        {
                            mData.Add(new StudentAverage(studentTotal, numDays));
                        }
                        studentDays.Clear();
                        studentTotal = new StudentTotal(data);
                        CurStudentId = data.StudentId;
                    }

                    //check if we are in the same class
                    if (CurClassId != data.ClassId)
                    {
                        //we are not so put in the class totals and averages
                        if (mShowClassTotals == true)
                        {
                            mData.Add(classTotal);
                        }
                        if (mShowClassAverages == true)
                        {
                            mData.Add(new ClassAverage(classTotal, totalClassDays));
                        }
                        totalClassDays = 0;
                        classTotal = new ClassTotal(data);
                        CurClassId = data.ClassId;
                    }

                    //now, add to all the totals
                    studentTotal.add(data);
                    classTotal.add(data);
                    // Each workout date is recorded so a student with several workouts on one day
                    // counts that day once.
                    studentDays.Add(((DateTime)reader["ReadTime"]).Date);

                    if (data.ReadTime.CompareTo(studentTotal.ReadTime) > 0)
                    {
                        studentTotal.ReadTime = data.ReadTime;
                    }
                    if (data.ReadTime.CompareTo(classTotal.ReadTime) > 0)
                    {
                        classTotal.ReadTime = data.ReadTime;
                    }

                    if (mShowWorkouts == true)
                    {
                        mData.Add(data);
                    }
                }
                // Flush the last student and class, since no later id change triggers it. When
                // there were no rows, numDays is 0 and this also avoids dividing by zero.
                numDays = studentDays.Distinct().Count();
                totalClassDays += numDays;
                if (numDays > 0)
                {
                    if (mShowIndividualTotals == true)
                    {
                        mData.Add(studentTotal);
                    }
                    if (mShowIndividualAverages == true)
                    {
                        mData.Add(new StudentAverage(studentTotal, numDays));
                    }
                }
                if (totalClassDays > 0)
                {
                    if (mShowClassTotals == true)
                    {
                        mData.Add(classTotal);
                    }
                    if (mShowClassAverages == true)
                    {
                        mData.Add(new ClassAverage(classTotal, totalClassDays));
                    }
                }

                reader.Close();
            }
            catch (Exception eOut)
            {
                Logger.exception("Unable to execute SQL to get data", eOut);
            }
        }

        private SQLiteCommand generateSql()
        {
            DBContext context = ((App)Application.Current).DBContext;
            StringBuilder sql = new StringBuilder("SELECT Workout.*, Student.StudentId, Student.FirstName, Student.LastName, PeClass.PeClassId, PeClass.PeClassName, Grade.GradeName,Instructor.InstructorName FROM Workout JOIN Roster ON Roster.RosterId=Workout.RosterId JOIN Student ON Student.StudentId=Roster.StudentId JOIN PeClass ON PeClass.PeClassId=Roster.PeClassId JOIN Grade ON Grade.GradeId = PeClass.GradeId JOIN Instructor ON Instructor.InstructorId=Grade.InstructorId WHERE ");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            sql.Append(SqlModules.BuildSelectionClause2(((App)Application.Current).SelectionModel, parameters));

            // StartDate itself is excluded by the strict comparison.
            sql.Append(" AND Workout.ReadTime > @startDate");
            sql.Append(" AND Workout.ReadTime < @endDate");

            sql.Append(" ORDER BY Instructor.InstructorName, Grade.GradeName, PeClass.PeClassName, Student.FirstName, Student.LastName, Student.StudentId, Workout.ReadTime");

            SQLiteCommand command = new SQLiteCommand(sql.ToString(), context.getConnection());
            command.Parameters.AddRange(parameters.ToArray());
            command.Parameters.Add("@startDate", System.Data.DbType.DateTime).Value = this.StartDate;
            // One day is added and compared with "<", so every workout on EndDate is included.
            // Example: EndDate 5 March 00:00 becomes a bound of 6 March 00:00.
            command.Parameters.Add("@endDate", System.Data.DbType.DateTime).Value = this.EndDate + TimeSpan.FromDays(1);
            return command;
        }
    }
}
