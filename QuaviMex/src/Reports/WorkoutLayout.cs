/*
 * Declares a Telerik Reporting report class: one field for each section, data source and text box
 * of the layout, plus a constructor that builds them through InitializeComponent. The text boxes
 * form a grid in which each column name (StudentName, StudentNumber, Date, Time, Spm, PedNo,
 * Steps, ActiveTime, Mvpa, Mvpa80 through Mvpa160 in steps of ten, and a few more) is paired with
 * a row-kind suffix: Header, Detail, or Sum and Avg for the Student, PeClass, Grade and Instructor
 * levels. Those levels match the group header and footer sections declared alongside the text
 * boxes. Every field is private and unassigned here, so each one stays null until
 * InitializeComponent has run in the constructor.
 */
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace QuaviMex.Reports
{
    public partial class WorkoutLayout : Telerik.Reporting.Report
    {
        /// <summary>
        /// In Telerik Reporting a DetailSection is rendered once for each record the report's data
        /// source yields, so controls placed in it repeat per row while group and page sections do
        /// not.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        /// <summary>
        /// A PageFooterSection renders at the foot of every output page, independent of where group
        /// boundaries fall.
        /// </summary>
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        /// <summary>
        /// The detail row's name box uses the StudentName column name, but the matching header box
        /// is declared further down as tbNameHeader rather than tbStudentNameHeader, so searches
        /// for this column need both spellings.
        /// </summary>
        private Telerik.Reporting.TextBox tbStudentNameDetail;
        /// <summary>
        /// The only data source declared in the class. A Telerik ObjectDataSource obtains its
        /// records from a .NET object or method instead of a query string, so the rows the detail
        /// section repeats come from whatever object this is bound to.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource workoutDataSource;
        /// <summary>
        /// Starts the first of four group header and footer pairs, named for the student, class,
        /// grade and instructor levels. In Telerik Reporting a group header renders before a
        /// group's first row and its footer after the group's last row, and aggregates in footer
        /// items are evaluated over that one group's rows only.
        /// </summary>
        private Telerik.Reporting.GroupHeaderSection studentGroupHeaderSection;
        private Telerik.Reporting.GroupFooterSection studentGroupFooterSection;
        private Telerik.Reporting.TextBox tbStudentNameStudentSum;
        private Telerik.Reporting.TextBox tbStudentNumberDetail;
        private Telerik.Reporting.TextBox tbDateDetail;
        private Telerik.Reporting.TextBox tbTimeDetail;
        private Telerik.Reporting.TextBox tbSpmDetail;
        private Telerik.Reporting.TextBox tbMvpa80Detail;
        private Telerik.Reporting.TextBox tbStepsDetail;
        /// <summary>
        /// Sum boxes exist for the plain Mvpa column and for each threshold from Mvpa80 to Mvpa160,
        /// along with Steps, ActiveTime, StudentName, StudentNumber, Date, Time, Spm and PedNo, at
        /// every one of the four levels. That makes eighteen Sum boxes per level, declared in no
        /// fixed column order.
        /// </summary>
        private Telerik.Reporting.TextBox tbMvpa80StudentSum;
        private Telerik.Reporting.TextBox tbMvpa160StudentSum;
        private Telerik.Reporting.TextBox tbTimeHeader;
        private Telerik.Reporting.TextBox tbMvpa160Header;
        private Telerik.Reporting.TextBox tbMvpa160Detail;
        private Telerik.Reporting.TextBox tbMvpaStudentSum;
        private Telerik.Reporting.TextBox tbMvpa90StudentSum;
        private Telerik.Reporting.TextBox tbMvpa100StudentSum;
        private Telerik.Reporting.TextBox tbMvpa110StudentSum;
        private Telerik.Reporting.TextBox tbMvpa120StudentSum;
        private Telerik.Reporting.TextBox tbMvpa130StudentSum;
        private Telerik.Reporting.TextBox tbMvpa140StudentSum;
        private Telerik.Reporting.TextBox tbMvpa150StudentSum;
        private Telerik.Reporting.TextBox tbActiveTimeStudentSum;
        private Telerik.Reporting.TextBox tbStepsStudentSum;
        private Telerik.Reporting.TextBox tbMvpa150Header;
        private Telerik.Reporting.TextBox tbMvpa140Header;
        private Telerik.Reporting.TextBox tbMvpa130Header;
        private Telerik.Reporting.TextBox tbMvpa120Header;
        private Telerik.Reporting.TextBox tbMvpa110Header;
        private Telerik.Reporting.TextBox tbMvpa100Header;
        private Telerik.Reporting.TextBox tbMvpa90Header;
        private Telerik.Reporting.TextBox tbMvpa80Header;
        /// <summary>
        /// Header for the name column; it is the one member of the StudentName set that drops the
        /// Student prefix.
        /// </summary>
        private Telerik.Reporting.TextBox tbNameHeader;
        private Telerik.Reporting.TextBox tbStudentNumberHeader;
        private Telerik.Reporting.TextBox tbDateHeader;
        private Telerik.Reporting.TextBox tbMvpaHeader;
        private Telerik.Reporting.TextBox tbSpmHeader;
        private Telerik.Reporting.TextBox tbStepsHeader;
        private Telerik.Reporting.TextBox tbActiveTimeHeader;
        private Telerik.Reporting.TextBox tbMvpa150Detail;
        private Telerik.Reporting.TextBox tbMvpa140Detail;
        private Telerik.Reporting.TextBox tbMvpa130Detail;
        private Telerik.Reporting.TextBox tbMvpa120Detail;
        private Telerik.Reporting.TextBox tbMvpa110Detail;
        private Telerik.Reporting.TextBox tbMvpa100Detail;
        private Telerik.Reporting.TextBox tbMvpa90Detail;
        private Telerik.Reporting.TextBox tbMvpaDetail;
        private Telerik.Reporting.TextBox tbActiveTimeDetail;
        /// <summary>
        /// The class level's header field uses the class prefix, while the footer field below and
        /// the PeClass-suffixed Sum and Avg text boxes use peClass, so searches tracing this level
        /// need both spellings.
        /// </summary>
        private Telerik.Reporting.GroupHeaderSection classGroupHeaderSection;
        private Telerik.Reporting.GroupFooterSection peClassGroupFooterSection;
        private Telerik.Reporting.TextBox tbStepsPeClassSum;
        private Telerik.Reporting.TextBox tbMvpaPeClassSum;
        private Telerik.Reporting.TextBox tbMvpa160PeClassSum;
        private Telerik.Reporting.TextBox tbMvpa150PeClassSum;
        private Telerik.Reporting.TextBox tbStudentNamePeClassSum;
        /// <summary>
        /// Header and footer pair named for the grade level; the GradeSum and GradeAvg text boxes
        /// carry the same level name.
        /// </summary>
        private Telerik.Reporting.GroupHeaderSection gradeGroupHeaderSection;
        private Telerik.Reporting.GroupFooterSection gradeGroupFooterSection;
        private Telerik.Reporting.TextBox tbStudentNameGradeSum;
        private Telerik.Reporting.TextBox tbStepsGradeSum;
        private Telerik.Reporting.TextBox tbMvpaGradeSum;
        private Telerik.Reporting.TextBox tbMvpa160GradeSum;
        private Telerik.Reporting.TextBox tbMvpa150GradeSum;
        private Telerik.Reporting.TextBox tbActiveTimeGradeSum;
        private Telerik.Reporting.TextBox tbActiveTimePeClassSum;
        private Telerik.Reporting.TextBox tbMvpa140GradeSum;
        private Telerik.Reporting.TextBox tbMvpa130GradeSum;
        private Telerik.Reporting.TextBox tbMvpa120GradeSum;
        private Telerik.Reporting.TextBox tbMvpa110GradeSum;
        private Telerik.Reporting.TextBox tbMvpa100GradeSum;
        private Telerik.Reporting.TextBox tbMvpa90GradeSum;
        private Telerik.Reporting.TextBox tbMvpa80GradeSum;
        private Telerik.Reporting.TextBox tbMvpa140PeClassSum;
        private Telerik.Reporting.TextBox tbMvpa130PeClassSum;
        private Telerik.Reporting.TextBox tbMvpa120PeClassSum;
        private Telerik.Reporting.TextBox tbMvpa110PeClassSum;
        private Telerik.Reporting.TextBox tbMvpa100PeClassSum;
        private Telerik.Reporting.TextBox tbMvpa90PeClassSum;
        private Telerik.Reporting.TextBox tbMvpa80PeClassSum;
        /// <summary>
        /// Avg boxes repeat the eighteen Sum columns at each level and add StepsPerMinute and
        /// PctMvpa, giving twenty per level; those two extra columns appear with the other PctMvpa
        /// and StepsPerMinute fields further down.
        /// </summary>
        private Telerik.Reporting.TextBox tbStepsStudentAvg;
        private Telerik.Reporting.TextBox tbActiveTimeStudentAvg;
        private Telerik.Reporting.TextBox tbMvpa150StudentAvg;
        private Telerik.Reporting.TextBox tbMvpa140StudentAvg;
        private Telerik.Reporting.TextBox tbMvpa130StudentAvg;
        private Telerik.Reporting.TextBox tbMvpa120StudentAvg;
        private Telerik.Reporting.TextBox tbMvpa110StudentAvg;
        private Telerik.Reporting.TextBox tbMvpa100StudentAvg;
        private Telerik.Reporting.TextBox tbMvpa90StudentAvg;
        private Telerik.Reporting.TextBox tbMvpaStudentAvg;
        private Telerik.Reporting.TextBox tbMvpa160StudentAvg;
        private Telerik.Reporting.TextBox tbMvpa80StudentAvg;
        /// <summary>
        /// Header and footer pair named for the instructor level; the InstructorSum and
        /// InstructorAvg text boxes share that level name.
        /// </summary>
        private Telerik.Reporting.GroupHeaderSection instructorGroupHeaderSection;
        private Telerik.Reporting.GroupFooterSection instructorGroupFooterSection;
        private Telerik.Reporting.TextBox tbStudentNameInstructorSum;
        private Telerik.Reporting.TextBox tbStepsInstructorSum;
        private Telerik.Reporting.TextBox tbActiveTimeInstructorSum;
        private Telerik.Reporting.TextBox tbMvpaInstructorSum;
        private Telerik.Reporting.TextBox tbMvpa160InstructorSum;
        private Telerik.Reporting.TextBox tbMvpa150InstructorSum;
        private Telerik.Reporting.TextBox tbMvpa140InstructorSum;
        private Telerik.Reporting.TextBox tbMvpa130InstructorSum;
        private Telerik.Reporting.TextBox tbMvpa120InstructorSum;
        private Telerik.Reporting.TextBox tbMvpa110InstructorSum;
        private Telerik.Reporting.TextBox tbMvpa100InstructorSum;
        private Telerik.Reporting.TextBox tbMvpa90InstructorSum;
        private Telerik.Reporting.TextBox tbMvpa80InstructorSum;
        private Telerik.Reporting.TextBox tbStudentNameStudentAvg;
        private Telerik.Reporting.TextBox tbMvpa80PeClassAvg;
        private Telerik.Reporting.TextBox tbMvpa160PeClassAvg;
        private Telerik.Reporting.TextBox tbMvpaPeClassAvg;
        private Telerik.Reporting.TextBox tbMvpa90PeClassAvg;
        private Telerik.Reporting.TextBox tbMvpa100PeClassAvg;
        private Telerik.Reporting.TextBox tbMvpa110PeClassAvg;
        private Telerik.Reporting.TextBox tbMvpa120PeClassAvg;
        private Telerik.Reporting.TextBox tbMvpa130PeClassAvg;
        private Telerik.Reporting.TextBox tbMvpa140PeClassAvg;
        private Telerik.Reporting.TextBox tbMvpa150PeClassAvg;
        private Telerik.Reporting.TextBox tbActiveTimePeClassAvg;
        private Telerik.Reporting.TextBox tbStepsPeClassAvg;
        private Telerik.Reporting.TextBox tbStepsInstructorAvg;
        private Telerik.Reporting.TextBox tbActiveTimeInstructorAvg;
        private Telerik.Reporting.TextBox tbMvpa150InstructorAvg;
        private Telerik.Reporting.TextBox tbMvpa140InstructorAvg;
        private Telerik.Reporting.TextBox tbMvpa130InstructorAvg;
        private Telerik.Reporting.TextBox tbMvpa120InstructorAvg;
        private Telerik.Reporting.TextBox tbMvpa110InstructorAvg;
        private Telerik.Reporting.TextBox tbMvpa100InstructorAvg;
        private Telerik.Reporting.TextBox tbMvpa90InstructorAvg;
        private Telerik.Reporting.TextBox tbMvpaInstructorAvg;
        private Telerik.Reporting.TextBox tbMvpa160InstructorAvg;
        private Telerik.Reporting.TextBox tbMvpa80InstructorAvg;
        private Telerik.Reporting.TextBox tbStepsGradeAvg;
        private Telerik.Reporting.TextBox tbActiveTimeGradeAvg;
        private Telerik.Reporting.TextBox tbMvpa150GradeAvg;
        private Telerik.Reporting.TextBox tbMvpa140GradeAvg;
        private Telerik.Reporting.TextBox tbMvpa130GradeAvg;
        private Telerik.Reporting.TextBox tbMvpa120GradeAvg;
        private Telerik.Reporting.TextBox tbMvpa110GradeAvg;
        private Telerik.Reporting.TextBox tbMvpa100GradeAvg;
        private Telerik.Reporting.TextBox tbMvpa90GradeAvg;
        private Telerik.Reporting.TextBox tbMvpaGradeAvg;
        private Telerik.Reporting.TextBox tbMvpa160GradeAvg;
        private Telerik.Reporting.TextBox tbMvpa80GradeAvg;
        private Telerik.Reporting.TextBox tbStudentNameInstructorAvg;
        private Telerik.Reporting.TextBox tbStudentNameGradeAvg;
        private Telerik.Reporting.TextBox tbStudentNamePeClassAvg;
        private Telerik.Reporting.TextBox tbSpmStudentSum;
        private Telerik.Reporting.TextBox tbTimeStudentSum;
        private Telerik.Reporting.TextBox tbStudentNumberStudentSum;
        private Telerik.Reporting.TextBox tbDateStudentSum;
        private Telerik.Reporting.TextBox tbStudentNumberInstructorSum;
        private Telerik.Reporting.TextBox tbStudentNumberInstructorAvg;
        private Telerik.Reporting.TextBox tbDateInstructorSum;
        private Telerik.Reporting.TextBox tbDateInstructorAvg;
        private Telerik.Reporting.TextBox tbTimeInstructorSum;
        private Telerik.Reporting.TextBox tbTimeInstructorAvg;
        private Telerik.Reporting.TextBox tbSpmInstructorSum;
        private Telerik.Reporting.TextBox tbSpmInstructorAvg;
        private Telerik.Reporting.TextBox tbStudentNumberGradeAvg;
        private Telerik.Reporting.TextBox tbStudentNumberGradeSum;
        private Telerik.Reporting.TextBox tbDateGradeSum;
        private Telerik.Reporting.TextBox tbDateGradeAvg;
        private Telerik.Reporting.TextBox tbTimeGradeSum;
        private Telerik.Reporting.TextBox tbTimeGradeAvg;
        private Telerik.Reporting.TextBox tbSpmGradeSum;
        private Telerik.Reporting.TextBox tbSpmGradeAvg;
        private Telerik.Reporting.TextBox tbTimePeClassSum;
        private Telerik.Reporting.TextBox tbTimePeClassAvg;
        private Telerik.Reporting.TextBox tbDatePeClassAvg;
        private Telerik.Reporting.TextBox tbStudentNumberPeClassAvg;
        private Telerik.Reporting.TextBox tbDatePeClassSum;
        private Telerik.Reporting.TextBox tbStudentNumberPeClassSum;
        private Telerik.Reporting.TextBox tbSpmPeClassAvg;
        private Telerik.Reporting.TextBox tbSpmPeClassSum;
        private Telerik.Reporting.TextBox tbStudentNumberStudentAvg;
        private Telerik.Reporting.TextBox tbDateStudentAvg;
        private Telerik.Reporting.TextBox tbTimeStudentAvg;
        private Telerik.Reporting.TextBox tbSpmStudentAvg;
        /// <summary>
        /// tbReportTime, tbPageNumber and tbDateRange carry no row-kind suffix and belong to no
        /// column of the grid, so their field names do not tie them to a particular section.
        /// </summary>
        private Telerik.Reporting.TextBox tbReportTime;
        private Telerik.Reporting.TextBox tbPageNumber;
        private Telerik.Reporting.TextBox tbDateRange;
        /// <summary>
        /// The PedNo column is complete across the grid: a Header, a Detail, and a Sum and an Avg
        /// box at each of the four levels, all declared together here.
        /// </summary>
        private Telerik.Reporting.TextBox tbPedNoHeader;
        private Telerik.Reporting.TextBox tbPedNoDetail;
        private Telerik.Reporting.TextBox tbPedNoInstructorSum;
        private Telerik.Reporting.TextBox tbPedNoInstructorAvg;
        private Telerik.Reporting.TextBox tbPedNoGradeAvg;
        private Telerik.Reporting.TextBox tbPedNoGradeSum;
        private Telerik.Reporting.TextBox tbPedNoPeClassSum;
        private Telerik.Reporting.TextBox tbPedNoPeClassAvg;
        private Telerik.Reporting.TextBox tbPedNoStudentAvg;
        private Telerik.Reporting.TextBox tbPedNoStudentSum;
        /// <summary>
        /// PctMvpa and StepsPerMinute have Header, Detail and Avg boxes at all four levels but,
        /// unlike every other numeric column, no Sum box at any level.
        /// </summary>
        private Telerik.Reporting.TextBox tbPctMvpaHeader;
        private Telerik.Reporting.TextBox tbStepsPerMinuteHeader;
        private Telerik.Reporting.TextBox tbPctMvpaDetail;
        private Telerik.Reporting.TextBox tbStepsPerMinuteDetail;
        private Telerik.Reporting.TextBox tbStepsPerMinuteInstructorAvg;
        private Telerik.Reporting.TextBox tbStepsPerMinuteGradeAvg;
        private Telerik.Reporting.TextBox tbStepsPerMinutePeClassAvg;
        private Telerik.Reporting.TextBox tbStepsPerMinuteStudentAvg;
        private Telerik.Reporting.TextBox tbPctMvpaInstructorAvg;
        private Telerik.Reporting.TextBox tbPctMvpaGradeAvg;
        private Telerik.Reporting.TextBox tbPctMvpaPeClassAvg;
        private Telerik.Reporting.TextBox tbPctMvpaStudentAvg;
        /// <summary>
        /// tbInstructor, tbGrade and tbClass have no row-kind suffix and no Sum or Avg
        /// counterparts, unlike the grid of text boxes above.
        /// </summary>
        private Telerik.Reporting.TextBox tbInstructor;
        private Telerik.Reporting.TextBox tbGrade;
        private Telerik.Reporting.TextBox tbClass;
        /// <summary>
        /// Gender exists only as a Header and a Detail box, so no group footer row carries a Gender
        /// cell.
        /// </summary>
        private Telerik.Reporting.TextBox tbGenderHeader;
        private Telerik.Reporting.TextBox tbGenderDetail;
        /// <summary>
        /// A ReportHeaderSection renders once at the very start of the output, ahead of any group
        /// header.
        /// </summary>
        private Telerik.Reporting.ReportHeaderSection reportHeaderSection1;
        private Telerik.Reporting.TextBox tbReportTitle;
        /// <summary>
        /// tbClassSum, tbInstructorSum and tbGradeSum form a second, separately named set with five
        /// columns each (Steps, StepsPerMin, ActTime, Mvpa, PctMvpa). The set uses shortened column
        /// names, has no student-level members, and includes PctMvpa and StepsPerMin even though
        /// the Sum boxes of the main grid lack those columns.
        /// </summary>
        private Telerik.Reporting.TextBox tbClassSumSteps;
        private Telerik.Reporting.TextBox tbClassSumStepsPerMin;
        private Telerik.Reporting.TextBox tbClassSumActTime;
        private Telerik.Reporting.TextBox tbClassSumMvpa;
        private Telerik.Reporting.TextBox tbClassSumPctMvpa;
        private Telerik.Reporting.TextBox tbInstructorSumPctMvpa;
        private Telerik.Reporting.TextBox tbInstructorSumMvpa;
        private Telerik.Reporting.TextBox tbInstructorSumActTime;
        private Telerik.Reporting.TextBox tbInstructorSumStepsPerMin;
        private Telerik.Reporting.TextBox tbInstructorSumSteps;
        private Telerik.Reporting.TextBox tbGradeSumSteps;
        private Telerik.Reporting.TextBox tbGradeSumActTime;
        private Telerik.Reporting.TextBox tbGradeSumMvpa;
        private Telerik.Reporting.TextBox tbGradeSumPctMvpa;
        private Telerik.Reporting.TextBox tbGradeSumStepsPerMin;

        /// <summary>
        /// Runs InitializeComponent, the call the Telerik designer relies on to create and arrange
        /// every declared section, data source and text box. Any code that reads or changes these
        /// fields, such as setting a data source or a text box value, must run after this call,
        /// since before it every field is still null.
        /// </summary>
        public WorkoutLayout()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
