/*
 * Shows workout steps, active time and MVPA totals, read from the SQLite database, for the host's
 * selection and date range at one of four levels, as a grid tab that can also be printed or
 * exported. The host calls selectionChanged or datesChanged, which store the selection and dates
 * and call reloadData. reloadData passes them, with the level chosen in cbLevel, to
 * FetchQuickSumByDate, which groups the query by that level's id and turns each row into a
 * QuickSumData that also holds per-day averages. showColumns, driven by the two combo boxes,
 * decides which columns and groupings the grid shows. print and export reuse the grid's rows, and
 * the three aggregate classes give day-weighted group averages.
 */
using System;
using System.Collections.Generic; // List
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.Data;

using FitStepDataModel;
using QuaviMex;
using QuaviMex.ViewModels;

namespace QuaviMex.Reports
{
    /// <summary>
    /// Quick summary tab: steps, activity time and MVPA of the selection over the host's date
    /// range, per student, class, grade or instructor, as totals or as day-weighted averages.
    /// </summary>
    public partial class frmQuickSummary : System.Windows.Controls.TabItem, IReportSelectionListener
    {
        /// <summary>
        /// Null when nothing is selected, as FetchQuickSumByDate returns it.
        /// </summary>
        private QuickSumDataList quickSumList = new QuickSumDataList();
        /// <summary>
        /// Stays null until the host calls selectionChanged or datesChanged, so reloadData does
        /// nothing before that.
        /// </summary>
        private ISelectionModel selectionModel;
        /// <summary>
        /// Both dates start at today and are kept for later reloads and for the printed report's
        /// parameters.
        /// </summary>
        private DateTime startDate = DateTime.Today;
        private DateTime endDate = DateTime.Today;

        /// <summary>
        /// Each grid column and the layout items (header, detail, report footer) printed under it.
        /// </summary>
        private static readonly string[][] columnItems =
        {
            new[] { "Instructor", "tbInstructorHeader", "tbInstructorNameDetail", "tbInstructorSumHolder" },
            new[] { "Grade", "tbGradeHeader", "tbGradeNameDetail", "tbGradeSumHolder" },
            new[] { "PeClass", "tbPeClassHeader", "tbPeClassNameDetail", "tbPeClassSumHolder" },
            new[] { "Student", "tbStudentHeader", "tbStudentDetail", "tbStudentSumHolder" },
            new[] { "StudentNo", "tbStudentNoHeader", "tbStudentNoDetail", "tbStudentNoSumHolder" },
            new[] { "Days", "tbWorkoutsHeader", "tbWorkoutsDetail", "tbWorkoutsReportSum" },
            new[] { "Steps", "tbTotStepsHeader", "tbTotStepsDetail", "tbStepsReportSum" },
            new[] { "AvgSteps", "tbAvgStepsHeader", "tbAvgSteps", "tbStepsReportAvg" },
            new[] { "ActiveTime", "tbTotActiveTimeHeader", "tbTotActiveTimeDetail", "tbActiveTimeReportSum" },
            new[] { "AvgActiveTime", "tbAvgActiveTimeHeader", "tbAvgActiveTimeDetail", "tbActiveTimeReportAvg" },
            new[] { "MVPA", "tbTotMvpaHeader", "tbTotMvpaDetail", "tbMvpaReportSum" },
            new[] { "AvgMVPA", "tbAvgMvpaHeader", "tbAvgMvpaDetail", "tbMvpaReportAvg" },
        };

        /// <summary>
        /// The combo boxes get their item lists before a selection is set. cbType is set before
        /// cbLevel, so by the time the level is chosen both boxes hold a value and showColumns can
        /// apply. reloadData still returns at once here, because no selection model has been given
        /// yet.
        /// </summary>
        public frmQuickSummary()
        {
            InitializeComponent();
            // The grid starts bound to an empty list, so canPrint and canExport are false until
            // data has been loaded.
            rgvQuickSum.ItemsSource = quickSumList;
            cbLevel.ItemsSource = Enum.GetValues(typeof(QuickSummaryLevel));
            cbType.ItemsSource = Enum.GetValues(typeof(QuickSummaryType));
            cbType.SelectedItem = QuickSummaryType.Subtotal;
            cbLevel.SelectedItem = QuickSummaryLevel.Student;
        }

        /// <summary>
        /// The list is replaced rather than refilled, so the grid must be rebound to the new
        /// object. When nothing is selected, FetchQuickSumByDate returns null, the grid is bound to
        /// null, and canPrint turns false.
        /// </summary>
        private void reloadData()
        {
            if (selectionModel == null)
            {
                return;
            }
            quickSumList = QuickSumDataList.FetchQuickSumByDate(startDate, endDate, selectionModel, (QuickSummaryLevel)cbLevel.SelectedItem);
            rgvQuickSum.ItemsSource = quickSumList;
        }

        /// <summary>
        /// Above the student level the student columns, and above the class level the class
        /// column, stand for no one row, so they are hidden. The rows are grouped by the level
        /// above theirs (QuickSummaryLevel runs from student up to instructor), whose footers give
        /// its totals or its day-weighted averages.
        /// </summary>
        private void showColumns()
        {
            if (cbLevel.SelectedItem == null || cbType.SelectedItem == null)
            {
                return;
            }
            // The casts are safe past the guard above, since both boxes hold only values of their
            // enums.
            QuickSummaryLevel level = (QuickSummaryLevel)cbLevel.SelectedItem;
            bool average = (QuickSummaryType)cbType.SelectedItem == QuickSummaryType.Average;
            rgvQuickSum.Columns["Student"].IsVisible = level == QuickSummaryLevel.Student;
            rgvQuickSum.Columns["StudentNo"].IsVisible = level == QuickSummaryLevel.Student;
            // The comparisons rely on the enum's order. For example, at level Grade: Student,
            // StudentNo and PeClass are hidden, Grade is shown, and the rows are grouped by
            // Instructor.
            rgvQuickSum.Columns["PeClass"].IsVisible = level <= QuickSummaryLevel.PeClass;
            rgvQuickSum.Columns["Grade"].IsVisible = level <= QuickSummaryLevel.Grade;
            // Each row carries both the totals and the averages, so switching the type only swaps
            // which of each column pair is visible, with no new query.
            foreach (string column in new[] { "Steps", "ActiveTime", "MVPA" })
            {
                rgvQuickSum.Columns[column].IsVisible = !average;
                rgvQuickSum.Columns["Avg" + column].IsVisible = average;
            }
            rgvQuickSum.GroupDescriptors.Clear();
            // Instructor is the top level, so its rows are left ungrouped.
            if (level != QuickSummaryLevel.Instructor)
            {
                // The names of PeClass, Grade and Instructor are also QuickSumData's properties.
                rgvQuickSum.GroupDescriptors.Add(new GroupDescriptor { Member = (level + 1).ToString() });
            }
        }

        /// <summary>
        /// A new level changes both the visible columns and the query's GROUP BY, so the data is
        /// fetched again.
        /// </summary>
        private void cbLevel_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Handled, so that it does not reach the host's TabControl as a change of tab.
            e.Handled = true;
            showColumns();
            reloadData();
        }

        /// <summary>
        /// Only visibility changes with the type, so no reload is needed here.
        /// </summary>
        private void cbType_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            e.Handled = true;
            showColumns();
        }

        /// <summary>
        /// Called by the host when its selection changes; the given model replaces the stored one.
        /// </summary>
        public void selectionChanged(ISelectionModel selectionModel, DateTime startDate, DateTime endDate)
        {
            this.selectionModel = selectionModel;
            this.startDate = startDate;
            this.endDate = endDate;
            reloadData();
        }

        /// <summary>
        /// The selection is taken from the application here rather than from a parameter. A change
        /// of dates alone therefore loads data even if selectionChanged has not yet been called.
        /// </summary>
        public void datesChanged(DateTime startDate, DateTime endDate)
        {
            this.selectionModel = ((App)Application.Current).SelectionModel;
            this.startDate = startDate;
            this.endDate = endDate;
            reloadData();
        }

        /// <summary>
        /// Covers both the null list returned for an empty selection and a query that matched no
        /// workouts.
        /// </summary>
        public bool canPrint()
        {
            return quickSumList != null && quickSumList.Count > 0;
        }

        /// <summary>
        /// Prints the grid's rows, in its order, with the layout's columns of the hidden grid
        /// columns hidden too.
        /// </summary>
        public void print()
        {
            if (!canPrint())
            {
                MessageBox.Show("Please select some students to display.", "No Data Selected!", MessageBoxButton.OK);
                return;
            }

            Telerik.Reporting.ObjectDataSource objectDataSource = new Telerik.Reporting.ObjectDataSource();
            // The grid's Items, not quickSumList, is used as the report's data source, so the
            // printed rows follow the grid's current order.
            objectDataSource.DataSource = rgvQuickSum.Items;
            Telerik.Reporting.Report report = new QuickSumLayout();
            report.DataSource = objectDataSource;
            // "d" is the current culture's short date pattern; only the date part is printed.
            report.ReportParameters["StartDate"].Value = startDate.ToString("d");
            report.ReportParameters["EndDate"].Value = endDate.ToString("d");

            // Each row of columnItems pairs a grid column with its header, detail and footer items
            // in the layout. Only the items of hidden columns are changed; visible ones keep the
            // layout's own setting.
            foreach (string[] items in columnItems)
            {
                if (!rgvQuickSum.Columns[items[0]].IsVisible)
                {
                    report.Items["reportTitleHeaders"].Items[items[1]].Visible = false;
                    report.Items["detail"].Items[items[2]].Visible = false;
                    report.Items["reportFooterSection1"].Items[items[3]].Visible = false;
                }
            }

            Telerik.Reporting.InstanceReportSource instanceReportSource = new Telerik.Reporting.InstanceReportSource();
            instanceReportSource.ReportDocument = report;
            ReportViewer viewer = new ReportViewer(instanceReportSource);
            // Owning the viewer by this tab's window ties the modal dialog to it; ShowDialog
            // blocks until the viewer is closed.
            viewer.Owner = Window.GetWindow(this);
            viewer.ShowDialog();
        }

        public bool canExport()
        {
            // Export has the same rule as printing: there must be at least one loaded row.
            return canPrint();
        }

        public void export()
        {
            // The file name ends with the current date as two-digit month, day and year.
            ImportExport.ExportDataGridToExcel.ExportGridToXlsx(rgvQuickSum, "Quick Summary Export " + DateTime.Now.ToString("MM-dd-yy"));
        }
    }

    /// <summary>
    /// One row of the query: the sums for a student, class, grade or instructor. Above the student
    /// level, the fields below the grouping level come from one of the group's rows, which is why
    /// showColumns hides those columns.
    /// </summary>
    public class QuickSumData
    {
        private QuickSummaryLevel mSummaryLevel;

        private string mInstructor;
        private Guid mInstructorId;
        private string mGrade;
        private Guid mGradeId;
        private string mPeClass;
        private Guid mPeClassId;
        private string mStudent;
        private string mFirstName;
        private string mLastName;
        private Guid mStudentId;
        private NaturalSortString mStudentNo;
        private string mGender;
        private int mSteps;
        private int mAvgSteps;
        private int mMVPA;
        private int mAvgMVPA;
        private int mActiveTime;
        private int mAvgActiveTime;
        private int mDays;

        public QuickSummaryLevel SummaryLevel
        {
            get { return mSummaryLevel; }
            set { mSummaryLevel = value; }
        }

        public string Instructor
        {
            get { return mInstructor; }
            set { mInstructor = value; }
        }

        public Guid InstructorId
        {
            get { return mInstructorId; }
            set { mInstructorId = value; }
        }

        public string Grade
        {
            get { return mGrade; }
            set { mGrade = value; }
        }

        public Guid GradeId
        {
            get { return mGradeId; }
            set { mGradeId = value; }
        }
        public string PeClass
        {
            get { return mPeClass; }
            set { mPeClass = value; }
        }

        public Guid PeClassId
        {
            get { return mPeClassId; }
            set { mPeClassId = value; }
        }

        public string Student
        {
            get { return mStudent; }
            set { mStudent = value; }
        }

        public string FirstName
        {
            get { return mFirstName; }
            set { mFirstName = value; }
        }
        public string LastName
        {
            get { return mLastName; }
            set { mLastName = value; }
        }

        public Guid StudentId
        {
            get { return mStudentId; }
            set { mStudentId = value; }
        }

        public NaturalSortString StudentNo
        {
            get { return mStudentNo; }
            set { mStudentNo = value; }
        }

        public string Gender
        {
            get { return mGender; }
            set { mGender = value; }
        }

        public int Steps
        {
            get { return mSteps; }
            set { mSteps = value; }
        }

        public int AvgSteps
        {
            get { return mAvgSteps; }
            set { mAvgSteps = value; }
        }

        public int MVPA
        {
            get { return mMVPA; }
            set { mMVPA = value; }
        }

        public int AvgMVPA
        {
            get { return mAvgMVPA; }
            set { mAvgMVPA = value; }
        }

        public int ActiveTime
        {
            get { return mActiveTime; }
            set { mActiveTime = value; }
        }

        public int AvgActiveTime
        {
            get { return mAvgActiveTime; }
            set { mAvgActiveTime = value; }
        }
        public int Days
        {
            get { return mDays; }
            set { mDays = value; }
        }

        public QuickSumData()
        {
        }

        /// <summary>
        /// Builds a row from the current reader position. Ids stored as byte blobs become Guids,
        /// and SQLite integers arrive as long and are narrowed to int. A null StudentNumber reads
        /// as null through "as string" and becomes an empty string. Each average is the sum over
        /// the distinct days, rounded by Convert.ToInt32 to the nearest even on ties. For example,
        /// 25000 steps over 4 days gives 6250, and 10 over 4 days gives 2.5, which rounds to 2.
        /// </summary>
        public QuickSumData(SQLiteDataReader reader, QuickSummaryLevel sumLevel)
        {
            mSummaryLevel = sumLevel;
            mInstructor = (string)reader["InstructorName"];
            mInstructorId = new Guid((byte[])reader["InstructorId"]);
            mGrade = (string)reader["GradeName"];
            mGradeId = new Guid((byte[])reader["GradeId"]);
            mPeClass = (string)reader["PeClassName"];
            mPeClassId = new Guid((byte[])reader["PeClassId"]);
            mFirstName = (string)reader["FirstName"];
            mLastName = (string)reader["LastName"];
            mStudentId = new Guid((byte[])reader["StudentId"]);
            mStudentNo = new NaturalSortString(reader["StudentNumber"] as string ?? "");
            mStudent = mFirstName + " " + mLastName;
            // Days counts distinct calendar dates of the readings, not workouts. For example, two
            // readings on one date count as 1.
            mDays = (int)(long)reader["Days"];
            mSteps = (int)(long)reader["Steps"];
            mAvgSteps = Convert.ToInt32((double)mSteps / (double)mDays);
            mMVPA = (int)(long)reader["MVPA"];
            mAvgMVPA = Convert.ToInt32((double)mMVPA / (double)mDays);
            mActiveTime = (int)(long)reader["ActiveTime"];
            mAvgActiveTime = Convert.ToInt32((double)mActiveTime / (double)mDays);
        }
    }

    /// <summary>
    /// An observable collection, so the grid it is bound to can follow later additions.
    /// </summary>
    public class QuickSumDataList : ObservableCollection<QuickSumData>
    {
        public QuickSumDataList() : base()
        {
        }

        /// <summary>
        /// Returns null, not an empty list, when none of the four selection lists has an entry. The
        /// inner joins run from instructor through grade, class and roster to workout, so only
        /// workouts reached through a roster in the selection are summed. The selection clause is
        /// appended after the final AND, and the parameters it needs are added to sqlParams.
        /// </summary>
        public static QuickSumDataList FetchQuickSumByDate(DateTime startTime, DateTime endTime, ISelectionModel selectionModel, QuickSummaryLevel sumLevel)
        {
            if (selectionModel.SelectedInstructors.Count == 0 && selectionModel.SelectedGrades.Count == 0 && selectionModel.SelectedClasses.Count == 0 && selectionModel.SelectedRosters.Count == 0)
            {
                return null;
            }

            List<SQLiteParameter> sqlParams = new List<SQLiteParameter>();
            string query = @"SELECT 
                             Instructor.[InstructorId] AS InstructorId,
                             Instructor.[InstructorName] as InstructorName,
                             Grade.[GradeId],
                             Grade.[GradeName],
                             PeClass.[PeClassId],
                             PeClass.[PeClassName] AS PeClassName,
                             Student.[StudentId],
                             Student.[FirstName],
                             Student.[LastName],
                             Student.StudentNumber,
                             SUM(Workout.[Steps]) AS Steps,
                             SUM(Workout.[MVPA]) AS MVPA,
                             SUM(Workout.[ActiveTime]) as ActiveTime,
                             Count(DISTINCT date(Workout.[ReadTime])) AS Days,
                             SUM(Workout.Mvpa80) as MVPA80,
                             SUM(Workout.Mvpa90) as MVPA90,
                             SUM(Workout.Mvpa100) as MVPA100,
                             SUM(Workout.Mvpa110) as MVPA110,
                             SUM(Workout.Mvpa120) as MVPA120,
                             SUM(Workout.Mvpa130) as MVPA130,
                             SUM(Workout.Mvpa140) as MVPA140,
                             SUM(Workout.Mvpa150) as MVPA150,
                             SUM(Workout.Mvpa160) as MVPA160
                             FROM Instructor
                             INNER JOIN Grade ON Instructor.[InstructorId] = Grade.InstructorId
                             INNER JOIN PeClass ON Grade.[GradeId] = PeClass.[GradeId]
                             INNER JOIN Roster ON PeClass.[PeClassId] = Roster.[PeClassId]
                             INNER JOIN Student ON Student.[StudentId] = Roster.[StudentId]
                             INNER JOIN Workout ON Roster.[RosterId] = Workout.[RosterId]
                             WHERE Workout.[ReadTime] > @startTime AND Workout.[ReadTime] < @endTime AND " +
                             SqlModules.BuildSelectionClause(selectionModel, sqlParams);

            // The GROUP BY column sets what one row stands for. Any level not listed, Student
            // included, groups per student.
            switch (sumLevel)
            {
                case QuickSummaryLevel.PeClass:
                    query += " GROUP BY PeClass.PeClassId";
                    break;
                case QuickSummaryLevel.Grade:
                    query += " GROUP BY Grade.GradeId";
                    break;
                case QuickSummaryLevel.Instructor:
                    query += " GROUP BY Instructor.InstructorId";
                    break;
                default:
                    query += " GROUP BY Student.StudentId";
                    break;
            }

            QuickSumDataList listData = new QuickSumDataList();
            SQLiteConnection conn = ((App)System.Windows.Application.Current).DBContext.getConnection();
            using (SQLiteCommand command = new SQLiteCommand(query, conn))
            {
                command.Parameters.AddRange(sqlParams.ToArray());
                // The end bound is midnight after the end date, and the test against it is strict.
                // For example, an end time of 5 p.m. becomes the next day's midnight, so every
                // reading on the end date is counted.
                DateTime endDate = endTime.AddDays(1).Date;
                command.Parameters.Add("@startTime", DbType.DateTime).Value = startTime;
                command.Parameters.Add("@endTime", DbType.DateTime).Value = endDate;
                try
                {
                    // Each result row becomes one QuickSumData built for the same level that
                    // grouped the query.
                    SQLiteDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        QuickSumData item = new QuickSumData(reader, sumLevel);
                        listData.Add(item);
                    }
                    reader.Close();
                }
                catch
                {
                    // Any failure while executing or reading, including the casts in the
                    // QuickSumData constructor, is raised as an exception with this message.
                    throw new Exception("Could not extract quick summary data.");
                }
            }
            return listData;
        }
    }

    /// <summary>
    /// Group aggregate for steps: total steps over total days across the group's rows, not the mean
    /// of their AvgSteps. For example, with 1000 steps on 1 day and 9000 on 3 days, the result is
    /// 10000 / 4 = 2500. Averaging the rows' averages of 1000 and 3000 would give 2000.
    /// </summary>
    public class AvgOfAvgsStepsFunction : AggregateFunction<QuickSumData, int>
    {
        public AvgOfAvgsStepsFunction()
        {
            // The grid evaluates this expression over the rows of each group to fill that group's
            // footer.
            this.AggregationExpression = items => this.dayWeightedAverage(items);
        }

        private int dayWeightedAverage(IEnumerable<QuickSumData> source)
        {
            // With no rows, or rows whose Days are all zero, totalDays is 0 and the average is
            // reported as 0.
            double totalDays = source.Sum(e => e.Days);
            if (totalDays == 0) return 0;
            // Summing into a double makes the division fractional before Convert.ToInt32 rounds
            // it.
            return Convert.ToInt32(source.Sum(e => e.Steps) / totalDays);
        }
    }

    /// <summary>
    /// The same day-weighted rule as for steps, applied to active time.
    /// </summary>
    public class AvgOfAvgsActiveTimeFunction : AggregateFunction<QuickSumData, int>
    {
        public AvgOfAvgsActiveTimeFunction()
        {
            this.AggregationExpression = items => this.dayWeightedAverage(items);
        }

        private int dayWeightedAverage(IEnumerable<QuickSumData> source)
        {
            // With no rows, or only rows of zero days, the result is 0.
            double totalDays = source.Sum(e => e.Days);
            if (totalDays == 0) return 0;
            return Convert.ToInt32(source.Sum(e => e.ActiveTime) / totalDays);
        }
    }

    /// <summary>
    /// The same day-weighted rule as for steps, applied to MVPA.
    /// </summary>
    public class AvgOfAvgsMVPAFunction : AggregateFunction<QuickSumData, int>
    {
        public AvgOfAvgsMVPAFunction()
        {
            this.AggregationExpression = items => this.dayWeightedAverage(items);
        }

        private int dayWeightedAverage(IEnumerable<QuickSumData> source)
        {
            // With no rows, or only rows of zero days, the result is 0.
            double totalDays = source.Sum(e => e.Days);
            if (totalDays == 0) return 0;
            return Convert.ToInt32(source.Sum(e => e.MVPA) / totalDays);
        }
    }
}
