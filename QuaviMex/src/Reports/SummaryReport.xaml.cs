/*
 * Shows per-student pedometer activity summed over days, weeks, months, quarters or years in a
 * grid tab, and prints or exports it. Selection and date callbacks call reloadData, which runs
 * FetchPhysActByDate. That method runs a two-level SQLite query, sums readings per day and then
 * per period, and wraps each row in a TimeSummary that builds its period label and averages. The
 * resulting list is bound to the grid. print builds a SummaryLayout report from the grid, hiding
 * columns and sections the user turned off, and export writes the grid to an xlsx file.
 * WeeklySummaryReport fixes the period at weekly.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Reporting;
using Telerik.Windows.Controls;
using FitStepDataModel;
using QuaviMex.ViewModels;

namespace QuaviMex.Reports
{
    /// <summary>
    /// Interaction logic for SummaryReport.xaml
    /// </summary>
    public abstract partial class SummaryReport : TabItem, IReportSelectionListener
    {
        /// <summary>
        /// Period size fixed by the subclass constructor; it drives the SQL grouping, the TimeRange
        /// label format, the report's TimeSummary parameter and the export file name prefix.
        /// </summary>
        private SummaryTimeRange sumTimeRange;
        /// <summary>
        /// Replaced wholesale on every reload instead of being refilled, so the grid's ItemsSource
        /// must be reassigned each time; it becomes null when nothing is selected, which canPrint,
        /// print and canExport check for.
        /// </summary>
        public TimeSummaryList timeSummaryList = new TimeSummaryList();

        /// <summary>
        /// Binds the grid to an empty list at first, so the tab shows no rows until the first
        /// selection or date callback.
        /// </summary>
        protected SummaryReport(SummaryTimeRange range) : base()
        {
            InitializeComponent();
            this.sumTimeRange = range;
            rgvSummary.ItemsSource = timeSummaryList;
        }

        private void reloadData(ISelectionModel selectionModel, DateTime startDate, DateTime endDate)
        {
            // The query keeps only readings strictly before @endTime, so passing midnight of the
            // following day includes every reading taken on endDate itself, whatever its time of
            // day.
            DateTime dBEndDate = endDate + TimeSpan.FromDays(1);
            timeSummaryList = TimeSummaryList.FetchPhysActByDate(startDate, dBEndDate, selectionModel, sumTimeRange);
            rgvSummary.ItemsSource = timeSummaryList;
        }

        /// <summary>
        /// True only when the last reload returned at least one row; a null list, from an empty
        /// selection, counts as nothing to print.
        /// </summary>
        public bool canPrint()
        {
            return timeSummaryList != null && timeSummaryList.Count > 0;
        }

        public void print()
        {
            // An empty selection leaves the list null and a selection with no readings leaves it
            // empty; both end here with a message and no report.
            if (timeSummaryList == null || timeSummaryList.Count == 0)
            {
                MessageBox.Show("Please select some students to display.", "No Data Selected!", MessageBoxButton.OK);
                return;
            }


            var objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            objectDataSource1.DataSource = typeof(QuaviMex.Reports.TimeSummary);

            Telerik.Reporting.Report report = new Telerik.Reporting.Report();
            // Every string key used on report.Items and report.ReportParameters below must exist in
            // SummaryLayout, or the lookup fails at print time.
            report = new SummaryLayout();

            // The report reads the grid's item collection, whose items are the same TimeSummary
            // objects as timeSummaryList, so the StudentName values set by BuildStudentName
            // further down still reach the rendered report.
            report.DataSource = rgvSummary.Items;
            // The period name and the three print-option checkbox states go to the layout as
            // parameters, passed as the nullable IsChecked values.
            report.ReportParameters["TimeSummary"].Value = sumTimeRange.ToString();
            report.ReportParameters["ShowStudentDetail"].Value = ckShowStudentDetail.IsChecked;
            report.ReportParameters["ShowStudentSummary"].Value = ckShowStudentSummary.IsChecked;
            report.ReportParameters["ShowPeClassSummary"].Value = ckShowPeClassSummary.IsChecked;

            InstanceReportSource source = new InstanceReportSource();
            source.ReportDocument = report;

            // Hide any columns that are unchecked

            System.Collections.IEnumerable enumerable = lbColumns.Items.SourceCollection;

            // Each flag starts false, so a column whose header never appears in lbColumns is
            // treated as hidden and its report text boxes are hidden too.
            bool firstNameVisible = false;
            bool lastNameVisible = false;
            bool studentNumberVisible = false;
            bool pedNumberVisible = false;
            bool activeTimeVisible = false;
            bool avgActiveTimeVisible = false;
            bool stepsVisible = false;
            bool avgStepsVisible = false;
            bool mvpaVisible = false;
            bool avgMvpaVisible = false;

            // Matches grid columns to report columns by exact header text. A header not in this
            // chain is ignored, and a header that is renamed in the grid will silently leave its
            // flag false.
            foreach (GridViewDataColumn item in enumerable)
            {
                if ((String)item.Header == "First Name")
                    firstNameVisible = item.IsVisible;

                else if ((String)item.Header == "Last Name")
                    lastNameVisible = item.IsVisible;

                else if ((String)item.Header == "Ped No")
                    pedNumberVisible = item.IsVisible;

                else if ((String)item.Header == "Student No")
                    studentNumberVisible = item.IsVisible;

                else if ((String)item.Header == "Activity Time")
                    activeTimeVisible = item.IsVisible;

                else if ((String)item.Header == "Avg Activity")
                    avgActiveTimeVisible = item.IsVisible;

                else if ((String)item.Header == "Steps")
                    stepsVisible = item.IsVisible;

                else if ((String)item.Header == "Avg Steps")
                    avgStepsVisible = item.IsVisible;

                else if ((String)item.Header == "MVPA")
                    mvpaVisible = item.IsVisible;

                else if ((String)item.Header == "Avg MVPA")
                    avgMvpaVisible = item.IsVisible;
            }

            // First and last name have no text boxes of their own to hide; their visibility is
            // expressed by rewriting StudentName, which changes the record objects the grid also
            // shows.
            BuildStudentName(timeSummaryList, firstNameVisible, lastNameVisible);

            // Each hidden column hides five text boxes in the layout: the caption in the labels
            // header, the value in the detail row, and the values in the student, class and report
            // footers. A new column therefore needs all five names here and in SummaryLayout.
            if (!pedNumberVisible)
            {
                report.Items["labelsGroupHeaderSection"].Items["pedNoCaptionTextBox"].Visible = false;
                report.Items["Detail"].Items["pedNoDataTextBox"].Visible = false;
                report.Items["StudentGroupFooterSection"].Items["studentPedNoDataTextBox"].Visible = false;
                report.Items["peClassGroupFooterSection"].Items["classPedNoDataTextBox"].Visible = false;
                report.Items["labelsGroupFooterSection"].Items["reportPedNoDataTextBox"].Visible = false;
            }

            if (!studentNumberVisible)
            {
                report.Items["labelsGroupHeaderSection"].Items["studentNoCaptionTextBox"].Visible = false;
                report.Items["Detail"].Items["studentNoDataTextBox"].Visible = false;
                report.Items["StudentGroupFooterSection"].Items["studentStudentNoDataTextBox"].Visible = false;
                report.Items["peClassGroupFooterSection"].Items["classStudentNoDataTextBox"].Visible = false;
                report.Items["labelsGroupFooterSection"].Items["reportStudentNoDataTextBox"].Visible = false;
            }

            if (!activeTimeVisible)
            {
                report.Items["labelsGroupHeaderSection"].Items["activeTimeCaptionTextBox"].Visible = false;
                report.Items["Detail"].Items["activeTimeDataTextBox"].Visible = false;
                report.Items["StudentGroupFooterSection"].Items["studentActiveTimeDataTextBox"].Visible = false;
                report.Items["peClassGroupFooterSection"].Items["classActiveTimeDataTextBox"].Visible = false;
                report.Items["labelsGroupFooterSection"].Items["reportActiveTimeDataTextBox"].Visible = false;
            }
            if (!avgActiveTimeVisible)
            {
                report.Items["labelsGroupHeaderSection"].Items["avgActiveTimeCaptionTextBox"].Visible = false;
                report.Items["Detail"].Items["avgActiveTimeDataTextBox"].Visible = false;
                report.Items["StudentGroupFooterSection"].Items["studentAvgActiveTimeDataTextBox"].Visible = false;
                report.Items["peClassGroupFooterSection"].Items["classAvgActiveTimeDataTextBox"].Visible = false;
                report.Items["labelsGroupFooterSection"].Items["reportAvgActiveTimeDataTextBox"].Visible = false;
            }
            if (!stepsVisible)
            {
                report.Items["labelsGroupHeaderSection"].Items["stepsCaptionTextBox"].Visible = false;
                report.Items["Detail"].Items["stepsDataTextBox"].Visible = false;
                report.Items["StudentGroupFooterSection"].Items["studentStepsDataTextBox"].Visible = false;
                report.Items["peClassGroupFooterSection"].Items["classStepsDataTextBox"].Visible = false;
                report.Items["labelsGroupFooterSection"].Items["reportStepsDataTextBox"].Visible = false;
            }
            if (!avgStepsVisible)
            {
                report.Items["labelsGroupHeaderSection"].Items["avgStepsCaptionTextBox"].Visible = false;
                report.Items["Detail"].Items["avgStepsDataTextBox"].Visible = false;
                report.Items["StudentGroupFooterSection"].Items["studentAvgStepsDataTextBox"].Visible = false;
                report.Items["peClassGroupFooterSection"].Items["classAvgStepsDataTextBox"].Visible = false;
                report.Items["labelsGroupFooterSection"].Items["reportAvgStepsDataTextBox"].Visible = false;
            }
            if (!mvpaVisible)
            {
                report.Items["labelsGroupHeaderSection"].Items["mvpaCaptionTextBox"].Visible = false;
                report.Items["Detail"].Items["mvpaDataTextBox"].Visible = false;
                report.Items["StudentGroupFooterSection"].Items["studentMvpaDataTextBox"].Visible = false;
                report.Items["peClassGroupFooterSection"].Items["classMvpaDataTextBox"].Visible = false;
                report.Items["labelsGroupFooterSection"].Items["reportMvpaDataTextBox"].Visible = false;
            }
            if (!avgMvpaVisible)
            {
                report.Items["labelsGroupHeaderSection"].Items["avgMvpaCaptionTextBox"].Visible = false;
                report.Items["Detail"].Items["avgMvpaDataTextBox"].Visible = false;
                report.Items["StudentGroupFooterSection"].Items["studentAvgMvpaDataTextBox"].Visible = false;
                report.Items["peClassGroupFooterSection"].Items["classAvgMvpaDataTextBox"].Visible = false;
                report.Items["labelsGroupFooterSection"].Items["reportAvgMvpaDataTextBox"].Visible = false;
            }

            // Hide any sections that are not selected in the print options
            if (!ckShowStudentDetail.IsChecked.Value)
            {
                // These three checkboxes decide whole sections: the per-period detail rows, the
                // student group footer and the PE class group footer.
                report.Items["detail"].Visible = false;
            }
            if (!ckShowStudentSummary.IsChecked.Value)
            {
                report.Items["studentGroupFooterSection"].Visible = false;
            }
            if (!ckShowPeClassSummary.IsChecked.Value)
            {
                report.Items["peClassGroupFooterSection"].Visible = false;
            }

            // Shown modally and owned by the tab's window, so print returns only after the viewer
            // is closed.
            new ReportViewer(source) { Owner = Window.GetWindow(this) }.ShowDialog();
        }

        /// <summary>
        /// Rebuilds StudentName on every record from the two flags. Each part is prefixed with a
        /// space and the result is trimmed. For example, FirstName "Ana" and LastName "Diaz" with
        /// both visible give " Ana Diaz", which becomes "Ana Diaz". With only last name shown it is
        /// "Diaz", and with neither it is an empty string.
        /// </summary>
        private void BuildStudentName(TimeSummaryList timeSummaryList, bool firstNameVisible, bool lastNameVisible)
        {
            foreach (TimeSummary record in timeSummaryList)
            {
                System.Text.StringBuilder name = new System.Text.StringBuilder();
                if (firstNameVisible)
                {
                    name.Append(" ");
                    name.Append(record.FirstName);
                }
                if (lastNameVisible)
                {
                    name.Append(" ");
                    name.Append(record.LastName);
                }
                record.StudentName = name.ToString().Trim();
            }
        }

        /// <summary>
        /// Same rule as canPrint: a non-null list with at least one row.
        /// </summary>
        public bool canExport()
        {
            return timeSummaryList != null && timeSummaryList.Count > 0;
        }

        public void export()
        {
            // Exports the grid control itself rather than the list, so the file follows what the
            // grid holds.
            QuaviMex.ImportExport.ExportDataGridToExcel.ExportGridToXlsx(rgvSummary, makeDefaultFileName());
        }

        /// <summary>
        /// Only Weekly and Monthly get their own prefix; every other range, including Daily,
        /// Quarterly and Yearly, falls to the generic "Summary Export " prefix. The current date in
        /// month-day-two-digit-year form is appended, with dashes so the name has no slashes.
        /// </summary>
        private string makeDefaultFileName()
        {
            System.Text.StringBuilder fileNameBuilder = new System.Text.StringBuilder();
            switch (sumTimeRange)
            {
                case SummaryTimeRange.Weekly:
                    fileNameBuilder.Append("Weekly Summary Export ");
                    break;
                case SummaryTimeRange.Monthly:
                    fileNameBuilder.Append("Monthly Summary Export ");
                    break;
                default:
                    fileNameBuilder.Append("Summary Export ");
                    break;
            }
            fileNameBuilder.Append(DateTime.Now.ToString("MM-dd-yy"));
            return fileNameBuilder.ToString();
        }

        /// <summary>
        /// Called with the selection and dates when the selection changes; it reloads straight
        /// away.
        /// </summary>
        public void selectionChanged(ISelectionModel selectionModel, DateTime startDate, DateTime endDate)
        {
            //do the query
            reloadData(selectionModel, startDate, endDate);
        }

        /// <summary>
        /// Uses the application-wide selection model, and skips the reload while that model is
        /// still null, which leaves the grid's current rows in place.
        /// </summary>
        public void datesChanged(DateTime startDate, DateTime endDate)
        {
            if (((App)Application.Current).SelectionModel != null)
                reloadData(((App)Application.Current).SelectionModel, startDate, endDate);
        }

    }


    /// <summary>
    /// One row of the summary: one student over one period, with totals of steps, MVPA and active
    /// time and the number of days that had readings. Built only from a data reader row of the
    /// range summary query.
    /// </summary>
    public class TimeSummary
    {
        private string mInstructor;
        private Guid mInstructorId;
        private string mGrade;
        private Guid mGradeId;
        private string mPeClass;
        private Guid mClassId;
        private string mFirstName;
        private string mLastName;
        /// <summary>
        /// Not read from the database; print fills it from the first and last names according to
        /// which name columns are visible.
        /// </summary>
        private string mStudentName;
        private Guid mStudentId;
        private NaturalSortString mStudentNumber;
        private int mPedNumber;
        /// <summary>
        /// Display label for the period start, formatted per SummaryTimeRange in the constructor.
        /// </summary>
        private string mTimeRange;
        private int mSteps;
        private double mAvgSteps;
        private int mMVPA;
        /// <summary>
        /// Stored as int, so AvgMVPA and AvgActiveTime are truncated, while AvgSteps keeps its
        /// fraction.
        /// </summary>
        private int mAvgMVPA;
        private int mActiveTime;
        private int mAvgActiveTime;
        /// <summary>
        /// Count of rows from the inner daily query that fell into this period; it is at least 1
        /// for any row the query returns, which keeps the average divisions defined.
        /// </summary>
        private int mDays;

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

        public Guid ClassId
        {
            get { return mClassId; }
            set { mClassId = value; }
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

        public string StudentName
        {
            get { return mStudentName; }
            set { mStudentName = value; }
        }

        public Guid StudentId
        {
            get { return mStudentId; }
            set { mStudentId = value; }
        }


        public NaturalSortString StudentNumber
        {
            get { return mStudentNumber; }
            set { mStudentNumber = value; }
        }

        public int PedNumber
        {
            get { return mPedNumber; }
            set { mPedNumber = value; }
        }

        public string TimeRange
        {
            get { return mTimeRange; }
            set { mTimeRange = value; }
        }

        public int Steps
        {
            get { return mSteps; }
            set { mSteps = value; }
        }

        public double AvgSteps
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

        /// <summary>
        /// Column names must match the aliases in the outer SELECT of FetchPhysActByDate. GUID
        /// columns arrive as byte arrays, and summed or counted integers arrive as long, hence the
        /// double casts.
        /// </summary>
        public TimeSummary(SQLiteDataReader reader, SummaryTimeRange sumTimeRange)
        {
            mInstructor = (string)reader["InstructorName"];
            mInstructorId = new Guid((byte[])reader["InstructorId"]);
            mGrade = (string)reader["GradeName"];
            mGradeId = new Guid((byte[])reader["GradeId"]);
            mPeClass = (string)reader["ClassName"];
            mClassId = new Guid((byte[])reader["PeClassId"]);
            mFirstName = (string)reader["FirstName"];
            mLastName = (string)reader["LastName"];
            mStudentId = new Guid((byte[])reader["StudentId"]);
            mPedNumber = (int)reader["PedNumber"];
            // A null student number becomes an empty string through getString, so the
            // NaturalSortString is always built from a string.
            this.mStudentNumber = new NaturalSortString(getString(reader["StudentNumber"]));
            // StartDate is a text value produced by SQLite's Date function in the summary query.
            DateTime timeRangeStart = DateTime.Parse((String)reader["StartDate"]);
            switch(sumTimeRange)
            {
                case SummaryTimeRange.Daily:
                    mTimeRange = timeRangeStart.ToString("M/d/yy");
                    break;
                case SummaryTimeRange.Weekly:
                    mTimeRange = timeRangeStart.ToString("M/d/yy");
                    break;
                case SummaryTimeRange.Monthly:
                    // Monthly labels show the abbreviated month name and four-digit year.
                    mTimeRange = timeRangeStart.ToString("MMM-yyyy");
                    break;
                case SummaryTimeRange.Quarterly:
                    // Maps a month to its quarter number. For example, May gives (5 + 2) / 3 = 2,
                    // so the label is "Q2-" plus the year. January to March give 1 and October to
                    // December give 4.
                    string quarter = "Q" + ((timeRangeStart.Month + 2) / 3).ToString();
                    mTimeRange = quarter + "-" + timeRangeStart.ToString("yyyy");
                    break;
                case SummaryTimeRange.Yearly:
                    mTimeRange = timeRangeStart.ToString("yyyy");
                    break;
            }
            mSteps = (int)(long)reader["Steps"];
            mMVPA = (int)(long)reader["MVPA"];
            mActiveTime = (int)(long)reader["ActiveTime"];
            mDays = (int)(long)reader["Days"];
            // Integer division. For example, 125 active minutes over 4 days gives 31, while 10001
            // steps over 4 days gives an AvgSteps of 2500.25.
            this.mAvgActiveTime = this.mActiveTime / this.mDays;
            this.mAvgMVPA = this.mMVPA / this.mDays;
            this.mAvgSteps = (double)this.mSteps / (double)this.mDays;

        }


        // Handle null values coming from the database
        private string getString(object value)
        {
            // Database nulls arrive as DBNull rather than null, and a direct string cast on them
            // would throw.
            if (Convert.IsDBNull(value)) return "";
            return (string)value;
        }

    }

    /// <summary>
    /// ObservableCollection so the bound grid sees changes, though FetchPhysActByDate builds a
    /// fresh list for every reload instead of changing an existing one.
    /// </summary>
    public class TimeSummaryList : System.Collections.ObjectModel.ObservableCollection<TimeSummary>
    {
        public TimeSummaryList() : base()
        {
        }

        public static TimeSummaryList FetchPhysActByDate(DateTime startTime, DateTime endTime, ISelectionModel selectionModel, SummaryTimeRange sumTimeRange)
        {
            // With nothing selected in any of the four categories, returns null instead of an
            // empty list, and no query runs.
            if (selectionModel.SelectedInstructors.Count == 0 && selectionModel.SelectedGrades.Count == 0 && 
                selectionModel.SelectedClasses.Count == 0 && selectionModel.SelectedRosters.Count == 0)
                return null;
            // Collects the parameters that SqlModules.BuildSelectionClause produces for the
            // selection filter; they are added to the command below. The inner query that follows
            // sums each student's workouts into one row per student, pedometer and calendar day
            // within the time window.
            List<SQLiteParameter> selectionParams = new List<SQLiteParameter>();

            // define the select clause of the SQL statement
            string initialSummarySQL = "SELECT Instructor.InstructorId, Instructor.InstructorName as InstructorName, " +
                "Grade.GradeId, Grade.GradeName, PeClass.PeClassId, PeClass.PeClassName AS ClassName, " +
                "Student.StudentId, Student.FirstName, Student.LastName, Pedometer.PedNumber, Student.StudentNumber, " +
                "SUM(Workout.Steps) AS TotSteps, SUM(Workout.MVPA) AS TotMVPA, SUM(Workout.ActiveTime) as TotActiveTime,  " +
                "Date(Workout.ReadTime) AS ReadDay, ((cast(strftime('%m', ReadTime) as integer) + 2) / 3 * 3) - 2 AS QuarterStart " + 
                "FROM Instructor " +
                "INNER JOIN Grade ON Instructor.InstructorId = Grade.InstructorId " +
                "INNER JOIN PeClass ON Grade.GradeId = PeClass.GradeId " +
                "INNER JOIN Roster ON PeClass.PeClassId = Roster.PeClassId " +
                "INNER JOIN Student ON Roster.StudentId = Student.StudentId " +
                "INNER JOIN Workout ON Roster.RosterId = Workout.RosterId " +
                "INNER JOIN Pedometer ON Roster.PedometerId = Pedometer.PedometerId " +
                "WHERE Workout.ReadTime > @startTime AND Workout.ReadTime < @endTime " +
                "AND (" + SqlModules.BuildSelectionClause(selectionModel, selectionParams) + ") " +
                "GROUP BY Student.StudentId, Pedometer.PedNumber, ReadDay";

            // Turns each day into the first day of its period, which the outer query groups on. A
            // range outside the five cases leaves this empty, which would leave the outer SELECT
            // without a StartDate column.
            string summaryTimeClause = "";
            switch(sumTimeRange) {
                case SummaryTimeRange.Daily:
                    summaryTimeClause = "ReadDay AS StartDate";
                    break;
                case SummaryTimeRange.Weekly:
                    // Steps back 6 days, then forward to the next Sunday (or stays on one). For
                    // example, a Wednesday maps to the Sunday three days before it, and a Sunday to
                    // itself.
                    summaryTimeClause = "Date(ReadDay, '-6 days', 'weekday 0') AS StartDate";
                    break;
                case SummaryTimeRange.Monthly:
                    // Example: any day in a month maps to the first of that month.
                    summaryTimeClause = "Date(ReadDay, 'start of month') AS StartDate";
                    break;
                case SummaryTimeRange.Quarterly:
                    // Moves back to the first month of the calendar quarter. For March, (3 + 2) %
                    // 3 = 2, so it goes back two months to January. For February the remainder is
                    // 1 and it goes back one month. For January or April it is 0 and the start of
                    // the month is kept.
                    summaryTimeClause = "CASE (cast(strftime('%m', ReadDay) as integer) + 2 ) % 3 " +
                        "WHEN 1 THEN Date(ReadDay, 'Start of Month', '-1 Months') " +
                        "WHEN 2 THEN Date(ReadDay, 'Start of Month', '-2 Months') " +
                        "ELSE Date(ReadDay, 'Start of Month') END AS StartDate";
                    break;
                case SummaryTimeRange.Yearly:
                    summaryTimeClause = "Date(ReadDay, 'start of year') AS StartDate";
                    break;
            }


            // Sums the daily rows per student and period start. Days is Count(*) of those inner
            // rows, one per student, pedometer and day. The ORDER BY keeps rows of the same
            // instructor, grade, class and student next to each other for the report's group
            // sections.
            string rangeSummarySQL = "SELECT InstructorName, InstructorId, GradeName, GradeId, ClassName, PeClassId, " +
                "FirstName, LastName, StudentId, StudentNumber, PedNumber, SUM(TotSteps) AS Steps, Count(*) AS Days, SUM(TotMVPA) AS MVPA, " +
                "SUM(TotActiveTime) AS ActiveTime, " + summaryTimeClause +
                " FROM (" + initialSummarySQL + ")" +
                " GROUP BY StudentId, StartDate ORDER BY InstructorName, GradeName, ClassName, LastName, FirstName, StudentId, PedNumber";

            // The connection comes from the application's database context and is not disposed
            // here; only the command is.
            SQLiteConnection dbConnection = ((App)Application.Current).DBContext.getConnection();

            using (SQLiteCommand comm = new SQLiteCommand(rangeSummarySQL, dbConnection))
            {
                // The selection parameters are added before the two time bounds, and all names
                // must match placeholders in the combined SQL text.
                comm.Parameters.AddRange(selectionParams.ToArray());
                comm.Parameters.Add("@startTime", System.Data.DbType.DateTime).Value = startTime;
                comm.Parameters.Add("@endTime", System.Data.DbType.DateTime).Value = endTime;

                TimeSummaryList records = new TimeSummaryList();

                try
                {
                    // Each row becomes a TimeSummary using the same range, so its label format
                    // matches the StartDate grouping used in the query.
                    SQLiteDataReader reader = comm.ExecuteReader();
                    while (reader.Read())
                    {
                        TimeSummary record = new TimeSummary(reader, sumTimeRange);
                        records.Add(record);
                    }
                    reader.Close();
                }
                catch (Exception ex)
                {
                    // Any failure while running the query or building a record, such as a type
                    // mismatch in a column cast, is rethrown as a plain Exception whose message
                    // carries the original exception's full text.
                    throw new Exception("Could not load time summary data!  Detail: " + ex.ToString());
                }
                return records;
            }
        }
    }

    /// <summary>
    /// Concrete tab for weekly periods; other ranges need their own subclass that passes a
    /// different SummaryTimeRange to the base constructor.
    /// </summary>
    public class WeeklySummaryReport : SummaryReport
    {
        public WeeklySummaryReport() : base(SummaryTimeRange.Weekly)
        {
        }
    }

}
