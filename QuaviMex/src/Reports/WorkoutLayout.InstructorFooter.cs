using System.Collections.Generic;
using System.ComponentModel;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using System.Data.SQLite;
using log4net;

namespace QuaviMex.Reports
{
    /// <summary>
    /// An Instance of the WorkoutLayout report
    /// </summary>
    public partial class WorkoutLayout : Telerik.Reporting.Report
    {
        /// <summary>
        /// Initializes the report component
        /// </summary>
        private void InitializeComponent()
        {
            this.instructorGroupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.tbStudentNameInstructorSum = new Telerik.Reporting.TextBox();
            this.tbStepsInstructorSum = new Telerik.Reporting.TextBox();
            this.tbActiveTimeInstructorSum = new Telerik.Reporting.TextBox();
            this.tbMvpaInstructorSum = new Telerik.Reporting.TextBox();
            this.tbMvpa160InstructorSum = new Telerik.Reporting.TextBox();
            this.tbMvpa150InstructorSum = new Telerik.Reporting.TextBox();
            this.tbMvpa140InstructorSum = new Telerik.Reporting.TextBox();
            this.tbMvpa130InstructorSum = new Telerik.Reporting.TextBox();
            this.tbMvpa120InstructorSum = new Telerik.Reporting.TextBox();
            this.tbMvpa110InstructorSum = new Telerik.Reporting.TextBox();
            this.tbMvpa100InstructorSum = new Telerik.Reporting.TextBox();
            this.tbMvpa90InstructorSum = new Telerik.Reporting.TextBox();
            this.tbMvpa80InstructorSum = new Telerik.Reporting.TextBox();
            this.tbStepsInstructorAvg = new Telerik.Reporting.TextBox();
            this.tbActiveTimeInstructorAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa150InstructorAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa140InstructorAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa130InstructorAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa120InstructorAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa110InstructorAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa100InstructorAvg = new Telerik.Reporting.TextBox();
            this.tbMvpaInstructorAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa160InstructorAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa80InstructorAvg = new Telerik.Reporting.TextBox();
            this.tbStudentNameInstructorAvg = new Telerik.Reporting.TextBox();
            this.tbStudentNumberInstructorSum = new Telerik.Reporting.TextBox();
            this.tbStudentNumberInstructorAvg = new Telerik.Reporting.TextBox();
            this.tbDateInstructorSum = new Telerik.Reporting.TextBox();
            this.tbDateInstructorAvg = new Telerik.Reporting.TextBox();
            this.tbTimeInstructorSum = new Telerik.Reporting.TextBox();
            this.tbTimeInstructorAvg = new Telerik.Reporting.TextBox();
            this.tbSpmInstructorSum = new Telerik.Reporting.TextBox();
            this.tbSpmInstructorAvg = new Telerik.Reporting.TextBox();
            this.tbPedNoInstructorSum = new Telerik.Reporting.TextBox();
            this.tbPedNoInstructorAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa90InstructorAvg = new Telerik.Reporting.TextBox();
            this.tbStepsPerMinuteInstructorAvg = new Telerik.Reporting.TextBox();
            this.tbPctMvpaInstructorAvg = new Telerik.Reporting.TextBox();
            this.tbInstructorSumPctMvpa = new Telerik.Reporting.TextBox();
            this.tbInstructorSumMvpa = new Telerik.Reporting.TextBox();
            this.tbInstructorSumActTime = new Telerik.Reporting.TextBox();
            this.tbInstructorSumStepsPerMin = new Telerik.Reporting.TextBox();
            this.tbInstructorSumSteps = new Telerik.Reporting.TextBox();
            this.instructorGroupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.tbInstructor = new Telerik.Reporting.TextBox();
            this.tbClass = new Telerik.Reporting.TextBox();
            this.tbGrade = new Telerik.Reporting.TextBox();
            this.gradeGroupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.tbStudentNameGradeSum = new Telerik.Reporting.TextBox();
            this.tbStepsGradeSum = new Telerik.Reporting.TextBox();
            this.tbMvpaGradeSum = new Telerik.Reporting.TextBox();
            this.tbMvpa160GradeSum = new Telerik.Reporting.TextBox();
            this.tbMvpa150GradeSum = new Telerik.Reporting.TextBox();
            this.tbActiveTimeGradeSum = new Telerik.Reporting.TextBox();
            this.tbMvpa140GradeSum = new Telerik.Reporting.TextBox();
            this.tbMvpa130GradeSum = new Telerik.Reporting.TextBox();
            this.tbMvpa120GradeSum = new Telerik.Reporting.TextBox();
            this.tbMvpa110GradeSum = new Telerik.Reporting.TextBox();
            this.tbMvpa100GradeSum = new Telerik.Reporting.TextBox();
            this.tbMvpa90GradeSum = new Telerik.Reporting.TextBox();
            this.tbMvpa80GradeSum = new Telerik.Reporting.TextBox();
            this.tbStepsGradeAvg = new Telerik.Reporting.TextBox();
            this.tbActiveTimeGradeAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa150GradeAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa140GradeAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa130GradeAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa120GradeAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa110GradeAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa100GradeAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa90GradeAvg = new Telerik.Reporting.TextBox();
            this.tbMvpaGradeAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa160GradeAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa80GradeAvg = new Telerik.Reporting.TextBox();
            this.tbStudentNameGradeAvg = new Telerik.Reporting.TextBox();
            this.tbStudentNumberGradeAvg = new Telerik.Reporting.TextBox();
            this.tbStudentNumberGradeSum = new Telerik.Reporting.TextBox();
            this.tbDateGradeSum = new Telerik.Reporting.TextBox();
            this.tbDateGradeAvg = new Telerik.Reporting.TextBox();
            this.tbTimeGradeSum = new Telerik.Reporting.TextBox();
            this.tbTimeGradeAvg = new Telerik.Reporting.TextBox();
            this.tbSpmGradeSum = new Telerik.Reporting.TextBox();
            this.tbSpmGradeAvg = new Telerik.Reporting.TextBox();
            this.tbPedNoGradeAvg = new Telerik.Reporting.TextBox();
            this.tbPedNoGradeSum = new Telerik.Reporting.TextBox();
            this.tbStepsPerMinuteGradeAvg = new Telerik.Reporting.TextBox();
            this.tbPctMvpaGradeAvg = new Telerik.Reporting.TextBox();
            this.tbGradeSumSteps = new Telerik.Reporting.TextBox();
            this.tbGradeSumActTime = new Telerik.Reporting.TextBox();
            this.tbGradeSumMvpa = new Telerik.Reporting.TextBox();
            this.tbGradeSumPctMvpa = new Telerik.Reporting.TextBox();
            this.tbGradeSumStepsPerMin = new Telerik.Reporting.TextBox();
            this.gradeGroupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.peClassGroupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.tbStepsPeClassSum = new Telerik.Reporting.TextBox();
            this.tbMvpaPeClassSum = new Telerik.Reporting.TextBox();
            this.tbMvpa160PeClassSum = new Telerik.Reporting.TextBox();
            this.tbMvpa150PeClassSum = new Telerik.Reporting.TextBox();
            this.tbStudentNamePeClassSum = new Telerik.Reporting.TextBox();
            this.tbActiveTimePeClassSum = new Telerik.Reporting.TextBox();
            this.tbMvpa140PeClassSum = new Telerik.Reporting.TextBox();
            this.tbMvpa130PeClassSum = new Telerik.Reporting.TextBox();
            this.tbMvpa120PeClassSum = new Telerik.Reporting.TextBox();
            this.tbMvpa110PeClassSum = new Telerik.Reporting.TextBox();
            this.tbMvpa100PeClassSum = new Telerik.Reporting.TextBox();
            this.tbMvpa90PeClassSum = new Telerik.Reporting.TextBox();
            this.tbMvpa80PeClassSum = new Telerik.Reporting.TextBox();
            this.tbMvpa80PeClassAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa160PeClassAvg = new Telerik.Reporting.TextBox();
            this.tbMvpaPeClassAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa90PeClassAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa100PeClassAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa110PeClassAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa120PeClassAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa130PeClassAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa140PeClassAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa150PeClassAvg = new Telerik.Reporting.TextBox();
            this.tbActiveTimePeClassAvg = new Telerik.Reporting.TextBox();
            this.tbStepsPeClassAvg = new Telerik.Reporting.TextBox();
            this.tbStudentNamePeClassAvg = new Telerik.Reporting.TextBox();
            this.tbTimePeClassSum = new Telerik.Reporting.TextBox();
            this.tbTimePeClassAvg = new Telerik.Reporting.TextBox();
            this.tbDatePeClassAvg = new Telerik.Reporting.TextBox();
            this.tbStudentNumberPeClassAvg = new Telerik.Reporting.TextBox();
            this.tbDatePeClassSum = new Telerik.Reporting.TextBox();
            this.tbStudentNumberPeClassSum = new Telerik.Reporting.TextBox();
            this.tbSpmPeClassAvg = new Telerik.Reporting.TextBox();
            this.tbSpmPeClassSum = new Telerik.Reporting.TextBox();
            this.tbPedNoPeClassSum = new Telerik.Reporting.TextBox();
            this.tbPedNoPeClassAvg = new Telerik.Reporting.TextBox();
            this.tbStepsPerMinutePeClassAvg = new Telerik.Reporting.TextBox();
            this.tbPctMvpaPeClassAvg = new Telerik.Reporting.TextBox();
            this.tbClassSumSteps = new Telerik.Reporting.TextBox();
            this.tbClassSumStepsPerMin = new Telerik.Reporting.TextBox();
            this.tbClassSumActTime = new Telerik.Reporting.TextBox();
            this.tbClassSumMvpa = new Telerik.Reporting.TextBox();
            this.tbClassSumPctMvpa = new Telerik.Reporting.TextBox();
            this.classGroupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.studentGroupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.tbStudentNameStudentSum = new Telerik.Reporting.TextBox();
            this.tbMvpa80StudentSum = new Telerik.Reporting.TextBox();
            this.tbMvpa160StudentSum = new Telerik.Reporting.TextBox();
            this.tbMvpaStudentSum = new Telerik.Reporting.TextBox();
            this.tbMvpa90StudentSum = new Telerik.Reporting.TextBox();
            this.tbMvpa100StudentSum = new Telerik.Reporting.TextBox();
            this.tbMvpa110StudentSum = new Telerik.Reporting.TextBox();
            this.tbMvpa120StudentSum = new Telerik.Reporting.TextBox();
            this.tbMvpa130StudentSum = new Telerik.Reporting.TextBox();
            this.tbMvpa140StudentSum = new Telerik.Reporting.TextBox();
            this.tbMvpa150StudentSum = new Telerik.Reporting.TextBox();
            this.tbActiveTimeStudentSum = new Telerik.Reporting.TextBox();
            this.tbStepsStudentSum = new Telerik.Reporting.TextBox();
            this.tbStepsStudentAvg = new Telerik.Reporting.TextBox();
            this.tbActiveTimeStudentAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa150StudentAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa140StudentAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa130StudentAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa120StudentAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa110StudentAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa100StudentAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa90StudentAvg = new Telerik.Reporting.TextBox();
            this.tbMvpaStudentAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa160StudentAvg = new Telerik.Reporting.TextBox();
            this.tbMvpa80StudentAvg = new Telerik.Reporting.TextBox();
            this.tbStudentNameStudentAvg = new Telerik.Reporting.TextBox();
            this.tbSpmStudentSum = new Telerik.Reporting.TextBox();
            this.tbTimeStudentSum = new Telerik.Reporting.TextBox();
            this.tbStudentNumberStudentSum = new Telerik.Reporting.TextBox();
            this.tbDateStudentSum = new Telerik.Reporting.TextBox();
            this.tbStudentNumberStudentAvg = new Telerik.Reporting.TextBox();
            this.tbDateStudentAvg = new Telerik.Reporting.TextBox();
            this.tbTimeStudentAvg = new Telerik.Reporting.TextBox();
            this.tbSpmStudentAvg = new Telerik.Reporting.TextBox();
            this.tbPedNoStudentAvg = new Telerik.Reporting.TextBox();
            this.tbPedNoStudentSum = new Telerik.Reporting.TextBox();
            this.tbStepsPerMinuteStudentAvg = new Telerik.Reporting.TextBox();
            this.tbPctMvpaStudentAvg = new Telerik.Reporting.TextBox();
            this.studentGroupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.tbTimeHeader = new Telerik.Reporting.TextBox();
            this.tbMvpa160Header = new Telerik.Reporting.TextBox();
            this.tbMvpa150Header = new Telerik.Reporting.TextBox();
            this.tbMvpa140Header = new Telerik.Reporting.TextBox();
            this.tbMvpa130Header = new Telerik.Reporting.TextBox();
            this.tbMvpa120Header = new Telerik.Reporting.TextBox();
            this.tbMvpa110Header = new Telerik.Reporting.TextBox();
            this.tbMvpa100Header = new Telerik.Reporting.TextBox();
            this.tbMvpa90Header = new Telerik.Reporting.TextBox();
            this.tbMvpa80Header = new Telerik.Reporting.TextBox();
            this.tbNameHeader = new Telerik.Reporting.TextBox();
            this.tbStudentNumberHeader = new Telerik.Reporting.TextBox();
            this.tbDateHeader = new Telerik.Reporting.TextBox();
            this.tbMvpaHeader = new Telerik.Reporting.TextBox();
            this.tbStepsHeader = new Telerik.Reporting.TextBox();
            this.tbActiveTimeHeader = new Telerik.Reporting.TextBox();
            this.tbPedNoHeader = new Telerik.Reporting.TextBox();
            this.tbPctMvpaHeader = new Telerik.Reporting.TextBox();
            this.tbStepsPerMinuteHeader = new Telerik.Reporting.TextBox();
            this.tbSpmHeader = new Telerik.Reporting.TextBox();
            this.tbGenderHeader = new Telerik.Reporting.TextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.tbStudentNameDetail = new Telerik.Reporting.TextBox();
            this.tbMvpa80Detail = new Telerik.Reporting.TextBox();
            this.tbStepsDetail = new Telerik.Reporting.TextBox();
            this.tbMvpa160Detail = new Telerik.Reporting.TextBox();
            this.tbMvpa150Detail = new Telerik.Reporting.TextBox();
            this.tbMvpa140Detail = new Telerik.Reporting.TextBox();
            this.tbMvpa130Detail = new Telerik.Reporting.TextBox();
            this.tbMvpa120Detail = new Telerik.Reporting.TextBox();
            this.tbMvpa110Detail = new Telerik.Reporting.TextBox();
            this.tbMvpa100Detail = new Telerik.Reporting.TextBox();
            this.tbMvpa90Detail = new Telerik.Reporting.TextBox();
            this.tbMvpaDetail = new Telerik.Reporting.TextBox();
            this.tbActiveTimeDetail = new Telerik.Reporting.TextBox();
            this.tbDateDetail = new Telerik.Reporting.TextBox();
            this.tbStudentNumberDetail = new Telerik.Reporting.TextBox();
            this.tbTimeDetail = new Telerik.Reporting.TextBox();
            this.tbSpmDetail = new Telerik.Reporting.TextBox();
            this.tbPedNoDetail = new Telerik.Reporting.TextBox();
            this.tbPctMvpaDetail = new Telerik.Reporting.TextBox();
            this.tbStepsPerMinuteDetail = new Telerik.Reporting.TextBox();
            this.tbGenderDetail = new Telerik.Reporting.TextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.tbReportTime = new Telerik.Reporting.TextBox();
            this.tbPageNumber = new Telerik.Reporting.TextBox();
            this.tbDateRange = new Telerik.Reporting.TextBox();
            this.reportHeaderSection1 = new Telerik.Reporting.ReportHeaderSection();
            this.tbReportTitle = new Telerik.Reporting.TextBox();
            this.workoutDataSource = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // instructorGroupFooterSection
            // 
            this.instructorGroupFooterSection.Bindings.AddRange(new Telerik.Reporting.Binding[] {
            new Telerik.Reporting.Binding("PageBreak", "=IIf(Parameters.InstructorPageBreak.Value,PageBreak.After,PageBreak.None)")});
            this.instructorGroupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929);
            this.instructorGroupFooterSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbStudentNameInstructorSum,
            this.tbStepsInstructorSum,
            this.tbActiveTimeInstructorSum,
            this.tbMvpaInstructorSum,
            this.tbMvpa160InstructorSum,
            this.tbMvpa150InstructorSum,
            this.tbMvpa140InstructorSum,
            this.tbMvpa130InstructorSum,
            this.tbMvpa120InstructorSum,
            this.tbMvpa110InstructorSum,
            this.tbMvpa100InstructorSum,
            this.tbMvpa90InstructorSum,
            this.tbMvpa80InstructorSum,
            this.tbStepsInstructorAvg,
            this.tbActiveTimeInstructorAvg,
            this.tbMvpa150InstructorAvg,
            this.tbMvpa140InstructorAvg,
            this.tbMvpa130InstructorAvg,
            this.tbMvpa120InstructorAvg,
            this.tbMvpa110InstructorAvg,
            this.tbMvpa100InstructorAvg,
            this.tbMvpaInstructorAvg,
            this.tbMvpa160InstructorAvg,
            this.tbMvpa80InstructorAvg,
            this.tbStudentNameInstructorAvg,
            this.tbStudentNumberInstructorSum,
            this.tbStudentNumberInstructorAvg,
            this.tbDateInstructorSum,
            this.tbDateInstructorAvg,
            this.tbTimeInstructorSum,
            this.tbTimeInstructorAvg,
            this.tbSpmInstructorSum,
            this.tbSpmInstructorAvg,
            this.tbPedNoInstructorSum,
            this.tbPedNoInstructorAvg,
            this.tbMvpa90InstructorAvg,
            this.tbStepsPerMinuteInstructorAvg,
            this.tbPctMvpaInstructorAvg,
            this.tbInstructorSumPctMvpa,
            this.tbInstructorSumMvpa,
            this.tbInstructorSumActTime,
            this.tbInstructorSumStepsPerMin,
            this.tbInstructorSumSteps});
            this.instructorGroupFooterSection.Name = "instructorGroupFooterSection";
            // 
            // tbStudentNameInstructorSum
            // 
            this.tbStudentNameInstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.3750816227402541E-05D), Telerik.Reporting.Drawing.Unit.Inch(0.30004018545150757D));
            this.tbStudentNameInstructorSum.Name = "tbStudentNameInstructorSum";
            this.tbStudentNameInstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.7998415231704712D), Telerik.Reporting.Drawing.Unit.Inch(0.19996039569377899D));
            this.tbStudentNameInstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbStudentNameInstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNameInstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNameInstructorSum.Value = "{Fields.Instructor} Total";
            // 
            // tbStepsInstructorSum
            // 
            this.tbStepsInstructorSum.Format = "{0:N0}";
            this.tbStepsInstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.600034236907959D), Telerik.Reporting.Drawing.Unit.Inch(0.30000051856040955D));
            this.tbStepsInstructorSum.Name = "tbStepsInstructorSum";
            this.tbStepsInstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStepsInstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbStepsInstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStepsInstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStepsInstructorSum.TextWrap = true;
            this.tbStepsInstructorSum.Value = "=Sum(Fields.Steps)";
            // 
            // tbActiveTimeInstructorSum
            // 
            this.tbActiveTimeInstructorSum.Format = "{0:h:mm:ss}";
            this.tbActiveTimeInstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.800034046173096D), Telerik.Reporting.Drawing.Unit.Inch(0.30004018545150757D));
            this.tbActiveTimeInstructorSum.Name = "tbActiveTimeInstructorSum";
            this.tbActiveTimeInstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.69984233379364014D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbActiveTimeInstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbActiveTimeInstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbActiveTimeInstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbActiveTimeInstructorSum.TextWrap = true;
            this.tbActiveTimeInstructorSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime))" +
    "";
            // 
            // tbMvpaInstructorSum
            // 
            this.tbMvpaInstructorSum.Format = "{0:h:mm:ss}";
            this.tbMvpaInstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.5022368431091309D), Telerik.Reporting.Drawing.Unit.Inch(0.30004018545150757D));
            this.tbMvpaInstructorSum.Name = "tbMvpaInstructorSum";
            this.tbMvpaInstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpaInstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpaInstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpaInstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpaInstructorSum.TextWrap = true;
            this.tbMvpaInstructorSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA))";
            // 
            // tbMvpa160InstructorSum
            // 
            this.tbMvpa160InstructorSum.Format = "{0:h:mm:ss}";
            this.tbMvpa160InstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(13.500034332275391D), Telerik.Reporting.Drawing.Unit.Inch(0.30000051856040955D));
            this.tbMvpa160InstructorSum.Name = "tbMvpa160InstructorSum";
            this.tbMvpa160InstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa160InstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa160InstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa160InstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa160InstructorSum.TextWrap = true;
            this.tbMvpa160InstructorSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA160))";
            // 
            // tbMvpa150InstructorSum
            // 
            this.tbMvpa150InstructorSum.Format = "{0:h:mm:ss}";
            this.tbMvpa150InstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.899999618530273D), Telerik.Reporting.Drawing.Unit.Inch(0.30004018545150757D));
            this.tbMvpa150InstructorSum.Name = "tbMvpa150InstructorSum";
            this.tbMvpa150InstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa150InstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa150InstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa150InstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa150InstructorSum.TextWrap = true;
            this.tbMvpa150InstructorSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA150))";
            // 
            // tbMvpa140InstructorSum
            // 
            this.tbMvpa140InstructorSum.Format = "{0:h:mm:ss}";
            this.tbMvpa140InstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.299918174743652D), Telerik.Reporting.Drawing.Unit.Inch(0.30004018545150757D));
            this.tbMvpa140InstructorSum.Name = "tbMvpa140InstructorSum";
            this.tbMvpa140InstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa140InstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa140InstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa140InstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa140InstructorSum.TextWrap = true;
            this.tbMvpa140InstructorSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA140))";
            // 
            // tbMvpa130InstructorSum
            // 
            this.tbMvpa130InstructorSum.Format = "{0:h:mm:ss}";
            this.tbMvpa130InstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.699839591979981D), Telerik.Reporting.Drawing.Unit.Inch(0.30000051856040955D));
            this.tbMvpa130InstructorSum.Name = "tbMvpa130InstructorSum";
            this.tbMvpa130InstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa130InstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa130InstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa130InstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa130InstructorSum.TextWrap = true;
            this.tbMvpa130InstructorSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA130))";
            // 
            // tbMvpa120InstructorSum
            // 
            this.tbMvpa120InstructorSum.Format = "{0:h:mm:ss}";
            this.tbMvpa120InstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.099761962890625D), Telerik.Reporting.Drawing.Unit.Inch(0.30000051856040955D));
            this.tbMvpa120InstructorSum.Name = "tbMvpa120InstructorSum";
            this.tbMvpa120InstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa120InstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa120InstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa120InstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa120InstructorSum.TextWrap = true;
            this.tbMvpa120InstructorSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA120))";
            // 
            // tbMvpa110InstructorSum
            // 
            this.tbMvpa110InstructorSum.Format = "{0:h:mm:ss}";
            this.tbMvpa110InstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(10.499684333801269D), Telerik.Reporting.Drawing.Unit.Inch(0.30004018545150757D));
            this.tbMvpa110InstructorSum.Name = "tbMvpa110InstructorSum";
            this.tbMvpa110InstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa110InstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa110InstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa110InstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa110InstructorSum.TextWrap = true;
            this.tbMvpa110InstructorSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA110))";
            // 
            // tbMvpa100InstructorSum
            // 
            this.tbMvpa100InstructorSum.Format = "{0:h:mm:ss}";
            this.tbMvpa100InstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.8996028900146484D), Telerik.Reporting.Drawing.Unit.Inch(0.30004018545150757D));
            this.tbMvpa100InstructorSum.Name = "tbMvpa100InstructorSum";
            this.tbMvpa100InstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa100InstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa100InstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa100InstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa100InstructorSum.TextWrap = true;
            this.tbMvpa100InstructorSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA100))";
            // 
            // tbMvpa90InstructorSum
            // 
            this.tbMvpa90InstructorSum.Format = "{0:h:mm:ss}";
            this.tbMvpa90InstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.2995243072509766D), Telerik.Reporting.Drawing.Unit.Inch(0.30004018545150757D));
            this.tbMvpa90InstructorSum.Name = "tbMvpa90InstructorSum";
            this.tbMvpa90InstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa90InstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa90InstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa90InstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa90InstructorSum.TextWrap = true;
            this.tbMvpa90InstructorSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA90))";
            // 
            // tbMvpa80InstructorSum
            // 
            this.tbMvpa80InstructorSum.Format = "{0:h:mm:ss}";
            this.tbMvpa80InstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.6994447708129883D), Telerik.Reporting.Drawing.Unit.Inch(0.30000051856040955D));
            this.tbMvpa80InstructorSum.Name = "tbMvpa80InstructorSum";
            this.tbMvpa80InstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa80InstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa80InstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa80InstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa80InstructorSum.TextWrap = true;
            this.tbMvpa80InstructorSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA80))";
            // 
            // tbStepsInstructorAvg
            // 
            this.tbStepsInstructorAvg.Format = "{0:N0}";
            this.tbStepsInstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.600034236907959D), Telerik.Reporting.Drawing.Unit.Inch(0.5001190304756165D));
            this.tbStepsInstructorAvg.Name = "tbStepsInstructorAvg";
            this.tbStepsInstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStepsInstructorAvg.Style.Font.Italic = true;
            this.tbStepsInstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbStepsInstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStepsInstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStepsInstructorAvg.TextWrap = true;
            this.tbStepsInstructorAvg.Value = "=Avg(Fields.Steps)";
            // 
            // tbActiveTimeInstructorAvg
            // 
            this.tbActiveTimeInstructorAvg.Format = "{0:h:mm:ss}";
            this.tbActiveTimeInstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.800034046173096D), Telerik.Reporting.Drawing.Unit.Inch(0.5001190304756165D));
            this.tbActiveTimeInstructorAvg.Name = "tbActiveTimeInstructorAvg";
            this.tbActiveTimeInstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.69567543268203735D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbActiveTimeInstructorAvg.Style.Font.Italic = true;
            this.tbActiveTimeInstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbActiveTimeInstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbActiveTimeInstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbActiveTimeInstructorAvg.TextWrap = true;
            this.tbActiveTimeInstructorAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.ActiveTime" +
    "))";
            // 
            // tbMvpa150InstructorAvg
            // 
            this.tbMvpa150InstructorAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa150InstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.899999618530273D), Telerik.Reporting.Drawing.Unit.Inch(0.5001190304756165D));
            this.tbMvpa150InstructorAvg.Name = "tbMvpa150InstructorAvg";
            this.tbMvpa150InstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6000008583068848D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa150InstructorAvg.Style.Font.Italic = true;
            this.tbMvpa150InstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa150InstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa150InstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa150InstructorAvg.TextWrap = true;
            this.tbMvpa150InstructorAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA150))";
            // 
            // tbMvpa140InstructorAvg
            // 
            this.tbMvpa140InstructorAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa140InstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.299918174743652D), Telerik.Reporting.Drawing.Unit.Inch(0.5001190304756165D));
            this.tbMvpa140InstructorAvg.Name = "tbMvpa140InstructorAvg";
            this.tbMvpa140InstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa140InstructorAvg.Style.Font.Italic = true;
            this.tbMvpa140InstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa140InstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa140InstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa140InstructorAvg.TextWrap = true;
            this.tbMvpa140InstructorAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA140))";
            // 
            // tbMvpa130InstructorAvg
            // 
            this.tbMvpa130InstructorAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa130InstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.699839591979981D), Telerik.Reporting.Drawing.Unit.Inch(0.5001190304756165D));
            this.tbMvpa130InstructorAvg.Name = "tbMvpa130InstructorAvg";
            this.tbMvpa130InstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa130InstructorAvg.Style.Font.Italic = true;
            this.tbMvpa130InstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa130InstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa130InstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa130InstructorAvg.TextWrap = true;
            this.tbMvpa130InstructorAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA130))";
            // 
            // tbMvpa120InstructorAvg
            // 
            this.tbMvpa120InstructorAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa120InstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.099761962890625D), Telerik.Reporting.Drawing.Unit.Inch(0.5001190304756165D));
            this.tbMvpa120InstructorAvg.Name = "tbMvpa120InstructorAvg";
            this.tbMvpa120InstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa120InstructorAvg.Style.Font.Italic = true;
            this.tbMvpa120InstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa120InstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa120InstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa120InstructorAvg.TextWrap = true;
            this.tbMvpa120InstructorAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA120))";
            // 
            // tbMvpa110InstructorAvg
            // 
            this.tbMvpa110InstructorAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa110InstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(10.499684333801269D), Telerik.Reporting.Drawing.Unit.Inch(0.5001190304756165D));
            this.tbMvpa110InstructorAvg.Name = "tbMvpa110InstructorAvg";
            this.tbMvpa110InstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa110InstructorAvg.Style.Font.Italic = true;
            this.tbMvpa110InstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa110InstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa110InstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa110InstructorAvg.TextWrap = true;
            this.tbMvpa110InstructorAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA110))";
            // 
            // tbMvpa100InstructorAvg
            // 
            this.tbMvpa100InstructorAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa100InstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.8996028900146484D), Telerik.Reporting.Drawing.Unit.Inch(0.5001190304756165D));
            this.tbMvpa100InstructorAvg.Name = "tbMvpa100InstructorAvg";
            this.tbMvpa100InstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.59999978542327881D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa100InstructorAvg.Style.Font.Italic = true;
            this.tbMvpa100InstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa100InstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa100InstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa100InstructorAvg.TextWrap = true;
            this.tbMvpa100InstructorAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA100))";
            // 
            // tbMvpaInstructorAvg
            // 
            this.tbMvpaInstructorAvg.Format = "{0:h:mm:ss}";
            this.tbMvpaInstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.5022368431091309D), Telerik.Reporting.Drawing.Unit.Inch(0.5001190304756165D));
            this.tbMvpaInstructorAvg.Name = "tbMvpaInstructorAvg";
            this.tbMvpaInstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999991297721863D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpaInstructorAvg.Style.Font.Italic = true;
            this.tbMvpaInstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpaInstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpaInstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpaInstructorAvg.TextWrap = true;
            this.tbMvpaInstructorAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA))";
            // 
            // tbMvpa160InstructorAvg
            // 
            this.tbMvpa160InstructorAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa160InstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(13.500034332275391D), Telerik.Reporting.Drawing.Unit.Inch(0.5001190304756165D));
            this.tbMvpa160InstructorAvg.Name = "tbMvpa160InstructorAvg";
            this.tbMvpa160InstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa160InstructorAvg.Style.Font.Italic = true;
            this.tbMvpa160InstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa160InstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa160InstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa160InstructorAvg.TextWrap = true;
            this.tbMvpa160InstructorAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA160))";
            // 
            // tbMvpa80InstructorAvg
            // 
            this.tbMvpa80InstructorAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa80InstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.6994447708129883D), Telerik.Reporting.Drawing.Unit.Inch(0.5001190304756165D));
            this.tbMvpa80InstructorAvg.Name = "tbMvpa80InstructorAvg";
            this.tbMvpa80InstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6000003814697266D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa80InstructorAvg.Style.Font.Italic = true;
            this.tbMvpa80InstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa80InstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa80InstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa80InstructorAvg.TextWrap = true;
            this.tbMvpa80InstructorAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA80))";
            // 
            // tbStudentNameInstructorAvg
            // 
            this.tbStudentNameInstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.3750816227402541E-05D), Telerik.Reporting.Drawing.Unit.Inch(0.500079333782196D));
            this.tbStudentNameInstructorAvg.Name = "tbStudentNameInstructorAvg";
            this.tbStudentNameInstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.7998415231704712D), Telerik.Reporting.Drawing.Unit.Inch(0.19996039569377899D));
            this.tbStudentNameInstructorAvg.Style.Font.Italic = true;
            this.tbStudentNameInstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbStudentNameInstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNameInstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNameInstructorAvg.Value = "{Fields.Instructor} Avg";
            // 
            // tbStudentNumberInstructorSum
            // 
            this.tbStudentNumberInstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.8000335693359375D), Telerik.Reporting.Drawing.Unit.Inch(0.30004018545150757D));
            this.tbStudentNumberInstructorSum.Name = "tbStudentNumberInstructorSum";
            this.tbStudentNumberInstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8999211192131042D), Telerik.Reporting.Drawing.Unit.Inch(0.20004019141197205D));
            this.tbStudentNumberInstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbStudentNumberInstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNumberInstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNumberInstructorSum.Value = "";
            // 
            // tbStudentNumberInstructorAvg
            // 
            this.tbStudentNumberInstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.799993872642517D), Telerik.Reporting.Drawing.Unit.Inch(0.5001592040061951D));
            this.tbStudentNumberInstructorAvg.Name = "tbStudentNumberInstructorAvg";
            this.tbStudentNumberInstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8999608755111694D), Telerik.Reporting.Drawing.Unit.Inch(0.20004019141197205D));
            this.tbStudentNumberInstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbStudentNumberInstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNumberInstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNumberInstructorAvg.Value = "";
            // 
            // tbDateInstructorSum
            // 
            this.tbDateInstructorSum.Format = "{0:d}";
            this.tbDateInstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.30015230178833D), Telerik.Reporting.Drawing.Unit.Inch(0.30000051856040955D));
            this.tbDateInstructorSum.Name = "tbDateInstructorSum";
            this.tbDateInstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6955965161323547D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbDateInstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbDateInstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbDateInstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbDateInstructorSum.TextWrap = true;
            this.tbDateInstructorSum.Value = "";
            // 
            // tbDateInstructorAvg
            // 
            this.tbDateInstructorAvg.Format = "{0:d}";
            this.tbDateInstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.3000731468200684D), Telerik.Reporting.Drawing.Unit.Inch(0.5001993775367737D));
            this.tbDateInstructorAvg.Name = "tbDateInstructorAvg";
            this.tbDateInstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6955965161323547D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbDateInstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbDateInstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbDateInstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbDateInstructorAvg.TextWrap = true;
            this.tbDateInstructorAvg.Value = "";
            // 
            // tbTimeInstructorSum
            // 
            this.tbTimeInstructorSum.Format = "{0:t}";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
