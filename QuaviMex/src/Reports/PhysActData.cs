/*
 * Turns per-student workout totals from the SQLite database into report rows.
 * PhysActDataList.FetchPhysActByDate builds one aggregate query filtered by a date window and the
 * current selection. It reads each result row through the reader-based PhysActData constructor and
 * collects the rows into an observable collection that grids and reports can bind to. Each
 * PhysActData computes its per-day averages once, at construction, from the totals and the count
 * of measured days, and the setters change single fields without recomputing them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using Telerik.Windows.Data;
using System.Data.SQLite;
using System.Windows;
using QuaviMex.ViewModels;
using System.Data;
using FitStepDataModel;

namespace QuaviMex.Reports {
    public class PhysActData {

        private string mInstructor;
        private string mGrade;
        private string mPeClass;
        private string mStudent;
        private string mGender;
        private int mSteps;
        private double mAvgSteps;
        private int mMVPA;
        private int mAvgMVPA;
        private int mActiveTime;
        private int mAvgActiveTime;
        /// <summary>
        /// Number of distinct calendar days with at least one workout reading in the window; every
        /// average is a total divided by this value.
        /// </summary>
        private int mDays;

        public string Instructor {
            get {
                return mInstructor;
            }
            set {
                mInstructor = value;
            }
        }

        public string Grade {
            get {
                return mGrade;
            }
            set {
                mGrade = value;
            }
        }

        public string PeClass {
            get {
                return mPeClass;
            }
            set {
                mPeClass = value;
            }
        }

        public string Student {
            get {
                return mStudent;
            }
            set {
                mStudent = value;
            }
        }

        public string Gender {
            get {
                return mGender;
            }
            set {
                mGender = value;
            }
        }

        public int Steps {
            get {
                return mSteps;
            }
            set {
                mSteps = value;
            }
        }

        public double AvgSteps {
            get {
                return mAvgSteps;
            }
            set {
                mAvgSteps = value;
            }
        }

        public int MVPA {
            get {
                return mMVPA;
            }
            set {
                mMVPA = value;
            }
        }

        public int AvgMVPA {
            get {
                return mAvgMVPA;
            }
            set {
                mAvgMVPA = value;
            }
        }

        public int ActiveTime {
            get {
                return mActiveTime;
            }
            set {
                mActiveTime = value;
            }
        }

        public int AvgActiveTime {
            get {
                return mAvgActiveTime;
            }
            set {
                mAvgActiveTime = value;
            }
        }

        public int Days {
            get {
                return mDays;
            }
            set {
                mDays = value;
            }
        }

        public PhysActData(SQLiteDataReader reader) {
            // The column names read here must match the aliases produced by the FetchPhysActByDate
            // query.
            mInstructor = ((string)(reader["InstructorName"])); ;
            mGrade = ((string)(reader["GradeName"]));
            mPeClass = ((string)(reader["ClassName"]));
            mStudent = ((string)(reader["StudentName"]));
            mGender = ((GenderType)(reader["Gender"])).ToString();
            // SQLite hands back integer columns and SUM and COUNT results as Int64, so each value
            // is unboxed as Int64 first and only then narrowed to int.
            mSteps = (int)(Int64)(reader["TotSteps"]);
            mMVPA = (int)(Int64)(reader["TotMVPA"]);
            mActiveTime = (int)(Int64)(reader["TotActiveTime"]);
            mDays = (int)(Int64)(reader["Days"]);

            // Activity time and MVPA averages use integer division and drop the fraction, while
            // steps are averaged as double: 25 MVPA minutes over 4 days gives 6, and 10000 steps
            // over 3 days gives 3333.33. Days must be nonzero here, since a zero would make the
            // integer divisions throw DivideByZeroException.
            mAvgActiveTime = mActiveTime / mDays;
            mAvgMVPA = mMVPA / mDays;
            mAvgSteps = (double)mSteps / (double)mDays;
        }

        /// <summary>
        /// Builds a row from values already in hand and applies the same averaging as the reader
        /// constructor, so days must be nonzero.
        /// </summary>
        public PhysActData(string instructorName, string gradeName, string className,
            string studentName, string gender, int steps, int mvpa, int activityTime, int days) {
            mInstructor = instructorName;
            mGrade = gradeName;
            mPeClass = className;
            mStudent = studentName;
            mGender = gender;
            mSteps = steps;
            mMVPA = mvpa;
            mActiveTime = activityTime;
            mDays = days;

            mAvgActiveTime = mActiveTime / mDays;
            mAvgMVPA = mMVPA / mDays;
            mAvgSteps = (double)mSteps / (double)mDays;
        }
    }
    //end class PhysActData

    public class PhysActDataList : ObservableCollection<PhysActData> {
        public PhysActDataList() { }

        /// <summary>
        /// Returns null, not an empty list, when no instructor, grade, class or roster is selected,
        /// so callers must check for null; otherwise returns one row per student with workouts in
        /// the window.
        /// </summary>
        public static PhysActDataList FetchPhysActByDate(DateTime startTime, DateTime endTime, ISelectionModel selectionModel) {

            if(selectionModel.SelectedInstructors.Count == 0 && 
                selectionModel.SelectedGrades.Count == 0 &&
                selectionModel.SelectedClasses.Count == 0 &&
                selectionModel.SelectedRosters.Count == 0) {
                return null;
            }

            // BuildSelectionClause fills this list while the query string is assembled, so it
            // holds the selection parameters before they are added to the command.
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            // Grouping by StudentId gives one row per student, with sums over every joined
            // workout; if a student sits on several rosters the totals span all of them, and
            // SQLite takes the instructor, grade and class names from one row of the group.
            string query = "SELECT Instructor.[InstructorId], Instructor.[InstructorName] as InstructorName, Grade.[GradeId], Grade.[GradeName], PeClass.[PeClassId], PeClass.[PeClassName] AS ClassName, Student.[StudentId], Student.[FirstName] || ' ' || Student.[LastName] AS StudentName, Student.Gender, SUM(Workout.[Steps]) AS TotSteps, SUM(Workout.[MVPA]) AS TotMVPA, SUM(Workout.[ActiveTime]) as TotActiveTime, Count(DISTINCT date(Workout.[ReadTime])) AS Days FROM Instructor INNER JOIN Grade ON Instructor.[InstructorId] = Grade.InstructorId INNER JOIN PeClass ON Grade.[GradeId] = PeClass.[GradeId] INNER JOIN Roster ON PeClass.[PeClassId] = Roster.[PeClassId] INNER JOIN Student ON Student.[StudentId] = Roster.[StudentId] INNER JOIN Workout ON Roster.[RosterId] = Workout.[RosterId] WHERE Workout.[ReadTime] > @startTime AND Workout.[ReadTime] < @endTime AND " + 
                SqlModules.BuildSelectionClause(selectionModel, parameters) + 
                " GROUP BY Student.StudentId";

            PhysActDataList physactDataList = new PhysActDataList();

            SQLiteConnection conn = ((App)App.Current).DBContext.getConnection();
            using (SQLiteCommand command = new SQLiteCommand(query, conn)) {
                command.Parameters.AddRange(parameters.ToArray());

                //must add one day since report boundaries are inclusive for start and end dates
                DateTime searchEndDate = endTime.AddDays(1).Date;

                // The start bound is exclusive, and the end bound is midnight after endTime, also
                // exclusive: an endTime at any hour on day N becomes midnight opening day N+1, so
                // every reading on day N counts.
                command.Parameters.Add("@startTime", DbType.DateTime).Value = startTime;
                command.Parameters.Add("@endTime", DbType.DateTime).Value = searchEndDate;

                try {
                    SQLiteDataReader reader = command.ExecuteReader();
                    while (reader.Read()) {
                        PhysActData physactData = new PhysActData(reader);
                        physactDataList.Add(physactData);
                    }
                    reader.Close();
                } catch {
                    throw new Exception("Could not load physical activity data.");
                }
            }
            return physactDataList;
        }
    }//end class PhysActDataList
}
