/*
 * Lays out a Telerik report of steps, activity time and MVPA for students, grouped first by class
 * (ClassId) and then by student (StudentId). Rows come from an object data source over
 * TimeSummaryList. Detail rows show per-period values, and footers sum each column. Average
 * columns divide summed values by summed Days, and time values in seconds pass through
 * ReportFunctions.ConvertSecondsToHMS. The TimeSummary parameter sets the title and the period
 * column caption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using System.Globalization;

namespace QuaviMex.Reports
{
	public class SummaryLayout : Telerik.Reporting.Report
	{
		/// <summary>
		/// Column captions; PrintOnEveryPage repeats them on each page. This group has no grouping
		/// expression, so it spans all rows within a class.
		/// </summary>
		private GroupHeaderSection labelsGroupHeaderSection;
		private TextBox firstNameCaptionTextBox;
		private TextBox weekOfCaptionTextBox;
		private TextBox daysCaptionTextBox;
		private TextBox stepsCaptionTextBox;
		private TextBox avgStepsCaptionTextBox;
		private TextBox activeTimeCaptionTextBox;
		private TextBox avgActiveTimeCaptionTextBox;
		private TextBox mVPACaptionTextBox;
		private TextBox avgMVPACaptionTextBox;
		/// <summary>
		/// Hidden by Style.Visible = false, so its report-wide sums never render.
		/// </summary>
		private GroupFooterSection labelsGroupFooterSection;
		private TextBox instructorDataTextBox;
		private TextBox gradeDataTextBox;
		/// <summary>
		/// Shows teacher, class and grade once per ClassId group.
		/// </summary>
		private GroupHeaderSection peClassGroupHeaderSection;
		private TextBox peClassDataTextBox;
		/// <summary>
		/// Class totals. The averages are weighted by days: 20,000 steps over 4 days plus 10,000
		/// over 1 day gives 30,000 / 5 = 6,000.
		/// </summary>
		private GroupFooterSection peClassGroupFooterSection;
		private DetailSection detail;
		private TextBox firstNameDataTextBox;
		private TextBox weekOfDataTextBox;
		private TextBox daysDataTextBox;
		private TextBox stepsDataTextBox;
		private TextBox avgStepsDataTextBox;
		private TextBox activeTimeDataTextBox;
		private TextBox avgActiveTimeDataTextBox;
		private TextBox mvpaDataTextBox;
		private TextBox avgMvpaDataTextBox;
		private TextBox studentMvpaDataTextBox;
		private TextBox studentActiveTimeDataTextBox;
		private TextBox studentStepsDataTextBox;
		/// <summary>
		/// Per-student sums across all of that student's period rows.
		/// </summary>
		private GroupFooterSection studentGroupFooterSection;
		private GroupHeaderSection studentGroupHeaderSection;
		/// <summary>
		/// Binds the report to TimeSummaryList with DataMember "Item".
		/// </summary>
		private ObjectDataSource objDsWeeklySummary;
		private TextBox studentDaysDataTextBox;
		private TextBox studentAvgStepsDataTextBox;
		private TextBox studentAvgActiveTimeDataTextBox;
		private TextBox studentAvgMvpaDataTextBox;
		/// <summary>
		/// Renders "&lt;StudentName&gt; Totals" in the student footer.
		/// </summary>
		private TextBox textBox8;
		/// <summary>
		/// Renders "&lt;PeClass&gt; Totals" in the class footer.
		/// </summary>
		private TextBox textBox9;
		private TextBox classAvgMvpaDataTextBox;
		private TextBox classAvgActiveTimeDataTextBox;
		private TextBox classAvgStepsDataTextBox;
		private TextBox classMvpaDataTextBox;
		private TextBox classActiveTimeDataTextBox;
		private TextBox classStepsDataTextBox;
		private TextBox reportStepsDataTextBox;
		private TextBox reportActiveTimeDataTextBox;
		private TextBox reportMvpaDataTextBox;
		private TextBox reportAvgStepsDataTextBox;
		private TextBox reportAvgActiveTimeDataTextBox;
		private TextBox reportAvgMvpaDataTextBox;
		/// <summary>
		/// Renders "&lt;PeClass&gt; Totals all" in the hidden labels footer.
		/// </summary>
		private TextBox textBox22;
		private TextBox studentNoCaptionTextBox;
		private TextBox studentNoDataTextBox;
		private TextBox studentStudentNoDataTextBox;
		private TextBox reportStudentNoDataTextBox;
		private TextBox classStudentNoDataTextBox;
		private TextBox pedNoCaptionTextBox;
		private TextBox PedNoDataTextBox;
		private TextBox studentPedNoDataTextBox;
		private TextBox reportPedNoDataTextBox;
		private TextBox classPedNoDataTextBox;
		private PageFooterSection pageFooter;
		private TextBox currentTimeTextBox;
		private TextBox pageInfoTextBox;
		private ReportHeaderSection reportHeader;
		private TextBox titleTextBox;

		/// <summary>
		/// All sections, groups, parameters and styles are built in InitializeComponent.
		/// </summary>
		public SummaryLayout()
		{
			//
			// Required for telerik Reporting designer support
			//
			this.InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for telerik Reporting designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Telerik.Reporting.Group group1 = new Telerik.Reporting.Group();
            Telerik.Reporting.Group group2 = new Telerik.Reporting.Group();
            Telerik.Reporting.Group group3 = new Telerik.Reporting.Group();
            Telerik.Reporting.ReportParameter reportParameter1 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter2 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter3 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter4 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule2 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule3 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule4 = new Telerik.Reporting.Drawing.StyleRule();
            this.peClassGroupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.classAvgMvpaDataTextBox = new Telerik.Reporting.TextBox();
            this.classAvgStepsDataTextBox = new Telerik.Reporting.TextBox();
            this.classMvpaDataTextBox = new Telerik.Reporting.TextBox();
            this.classActiveTimeDataTextBox = new Telerik.Reporting.TextBox();
            this.classStepsDataTextBox = new Telerik.Reporting.TextBox();
            this.classAvgActiveTimeDataTextBox = new Telerik.Reporting.TextBox();
            this.classStudentNoDataTextBox = new Telerik.Reporting.TextBox();
            this.classPedNoDataTextBox = new Telerik.Reporting.TextBox();
            this.peClassGroupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.peClassDataTextBox = new Telerik.Reporting.TextBox();
            this.instructorDataTextBox = new Telerik.Reporting.TextBox();
            this.gradeDataTextBox = new Telerik.Reporting.TextBox();
            this.labelsGroupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.reportStepsDataTextBox = new Telerik.Reporting.TextBox();
            this.reportActiveTimeDataTextBox = new Telerik.Reporting.TextBox();
            this.reportMvpaDataTextBox = new Telerik.Reporting.TextBox();
            this.reportAvgStepsDataTextBox = new Telerik.Reporting.TextBox();
            this.reportAvgActiveTimeDataTextBox = new Telerik.Reporting.TextBox();
            this.reportAvgMvpaDataTextBox = new Telerik.Reporting.TextBox();
            this.textBox22 = new Telerik.Reporting.TextBox();
            this.reportStudentNoDataTextBox = new Telerik.Reporting.TextBox();
            this.reportPedNoDataTextBox = new Telerik.Reporting.TextBox();
            this.labelsGroupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.firstNameCaptionTextBox = new Telerik.Reporting.TextBox();
            this.weekOfCaptionTextBox = new Telerik.Reporting.TextBox();
            this.daysCaptionTextBox = new Telerik.Reporting.TextBox();
            this.stepsCaptionTextBox = new Telerik.Reporting.TextBox();
            this.avgStepsCaptionTextBox = new Telerik.Reporting.TextBox();
            this.activeTimeCaptionTextBox = new Telerik.Reporting.TextBox();
            this.avgActiveTimeCaptionTextBox = new Telerik.Reporting.TextBox();
            this.mVPACaptionTextBox = new Telerik.Reporting.TextBox();
            this.studentNoCaptionTextBox = new Telerik.Reporting.TextBox();
            this.avgMVPACaptionTextBox = new Telerik.Reporting.TextBox();
            this.pedNoCaptionTextBox = new Telerik.Reporting.TextBox();
            this.studentGroupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.studentStepsDataTextBox = new Telerik.Reporting.TextBox();
            this.studentActiveTimeDataTextBox = new Telerik.Reporting.TextBox();
            this.studentMvpaDataTextBox = new Telerik.Reporting.TextBox();
            this.studentDaysDataTextBox = new Telerik.Reporting.TextBox();
            this.studentAvgStepsDataTextBox = new Telerik.Reporting.TextBox();
            this.studentAvgActiveTimeDataTextBox = new Telerik.Reporting.TextBox();
            this.studentAvgMvpaDataTextBox = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.studentStudentNoDataTextBox = new Telerik.Reporting.TextBox();
            this.studentPedNoDataTextBox = new Telerik.Reporting.TextBox();
            this.studentGroupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.detail = new Telerik.Reporting.DetailSection();
            this.firstNameDataTextBox = new Telerik.Reporting.TextBox();
            this.daysDataTextBox = new Telerik.Reporting.TextBox();
            this.stepsDataTextBox = new Telerik.Reporting.TextBox();
            this.avgStepsDataTextBox = new Telerik.Reporting.TextBox();
            this.activeTimeDataTextBox = new Telerik.Reporting.TextBox();
            this.avgActiveTimeDataTextBox = new Telerik.Reporting.TextBox();
            this.mvpaDataTextBox = new Telerik.Reporting.TextBox();
            this.avgMvpaDataTextBox = new Telerik.Reporting.TextBox();
            this.weekOfDataTextBox = new Telerik.Reporting.TextBox();
            this.studentNoDataTextBox = new Telerik.Reporting.TextBox();
            this.PedNoDataTextBox = new Telerik.Reporting.TextBox();
            this.objDsWeeklySummary = new Telerik.Reporting.ObjectDataSource();
            this.pageFooter = new Telerik.Reporting.PageFooterSection();
            this.currentTimeTextBox = new Telerik.Reporting.TextBox();
            this.pageInfoTextBox = new Telerik.Reporting.TextBox();
            this.reportHeader = new Telerik.Reporting.ReportHeaderSection();
            this.titleTextBox = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // peClassGroupFooterSection
            // 
            this.peClassGroupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.3957939147949219D);
            this.peClassGroupFooterSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox9,
            this.classAvgMvpaDataTextBox,
            this.classAvgStepsDataTextBox,
            this.classMvpaDataTextBox,
            this.classActiveTimeDataTextBox,
            this.classStepsDataTextBox,
            this.classAvgActiveTimeDataTextBox,
            this.classStudentNoDataTextBox,
            this.classPedNoDataTextBox});
            this.peClassGroupFooterSection.Name = "peClassGroupFooterSection";
            // 
            // textBox9
            // 
            this.textBox9.CanGrow = true;
            this.textBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.208817349140361E-10D), Telerik.Reporting.Drawing.Unit.Inch(0.09375D));
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.822030782699585D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.textBox9.Style.Font.Name = "Arial";
            this.textBox9.StyleName = "Data";
            this.textBox9.Value = "=Fields.PeClass + \" Totals\"";
            // 
            // classAvgMvpaDataTextBox
            // 
            this.classAvgMvpaDataTextBox.Format = "{0}";
            this.classAvgMvpaDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.843341827392578D), Telerik.Reporting.Drawing.Unit.Inch(0.09375D));
            this.classAvgMvpaDataTextBox.Name = "classAvgMvpaDataTextBox";
            this.classAvgMvpaDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6411886215209961D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.classAvgMvpaDataTextBox.Style.Font.Name = "Arial";
            this.classAvgMvpaDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.classAvgMvpaDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.classAvgMvpaDataTextBox.StyleName = "Data";
            this.classAvgMvpaDataTextBox.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA)/Sum(Fie" +
    "lds.Days))";
            // 
            // classAvgStepsDataTextBox
            // 
            this.classAvgStepsDataTextBox.Format = "{0:N0}";
            this.classAvgStepsDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.177640438079834D), Telerik.Reporting.Drawing.Unit.Inch(0.09375D));
            this.classAvgStepsDataTextBox.Name = "classAvgStepsDataTextBox";
            this.classAvgStepsDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.4975198209285736D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.classAvgStepsDataTextBox.Style.Font.Name = "Arial";
            this.classAvgStepsDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.classAvgStepsDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.classAvgStepsDataTextBox.StyleName = "Data";
            this.classAvgStepsDataTextBox.Value = "=Sum(Fields.Steps)/Sum(Fields.Days)";
            // 
            // classMvpaDataTextBox
            // 
            this.classMvpaDataTextBox.Format = "{0}";
            this.classMvpaDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.043262958526611D), Telerik.Reporting.Drawing.Unit.Inch(0.09375D));
            this.classMvpaDataTextBox.Name = "classMvpaDataTextBox";
            this.classMvpaDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.classMvpaDataTextBox.Style.Font.Name = "Arial";
            this.classMvpaDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.classMvpaDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.classMvpaDataTextBox.StyleName = "Data";
            this.classMvpaDataTextBox.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA))";
            // 
            // classActiveTimeDataTextBox
            // 
            this.classActiveTimeDataTextBox.Format = "{0:hh:mm:ss}";
            this.classActiveTimeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.675239086151123D), Telerik.Reporting.Drawing.Unit.Inch(0.09375D));
            this.classActiveTimeDataTextBox.Name = "classActiveTimeDataTextBox";
            this.classActiveTimeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8077742457389832D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.classActiveTimeDataTextBox.Style.Font.Name = "Arial";
            this.classActiveTimeDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.classActiveTimeDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.classActiveTimeDataTextBox.StyleName = "Data";
            this.classActiveTimeDataTextBox.TextWrap = false;
            this.classActiveTimeDataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime))" +
    "";
            // 
            // classStepsDataTextBox
            // 
            this.classStepsDataTextBox.Format = "{0:N0}";
            this.classStepsDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.377561569213867D), Telerik.Reporting.Drawing.Unit.Inch(0.09375D));
            this.classStepsDataTextBox.Name = "classStepsDataTextBox";
            this.classStepsDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.classStepsDataTextBox.Style.Font.Name = "Arial";
            this.classStepsDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.classStepsDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.classStepsDataTextBox.StyleName = "Data";
            this.classStepsDataTextBox.Value = "= Sum(Fields.Steps)";
            // 
            // classAvgActiveTimeDataTextBox
            // 
            this.classAvgActiveTimeDataTextBox.Format = "{0:hh:mm:ss}";
            this.classAvgActiveTimeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.483091831207275D), Telerik.Reporting.Drawing.Unit.Inch(0.09375D));
            this.classAvgActiveTimeDataTextBox.Name = "classAvgActiveTimeDataTextBox";
            this.classAvgActiveTimeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5540879964828491D), Telerik.Reporting.Drawing.Unit.Inch(0.18999989330768585D));
            this.classAvgActiveTimeDataTextBox.Style.Font.Name = "Arial";
            this.classAvgActiveTimeDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.classAvgActiveTimeDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.classAvgActiveTimeDataTextBox.StyleName = "Data";
            this.classAvgActiveTimeDataTextBox.TextWrap = false;
            this.classAvgActiveTimeDataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime)/" +
    "Sum(Fields.Days))";
            // 
            // classStudentNoDataTextBox
            // 
            this.classStudentNoDataTextBox.Format = "{0:N0}";
            this.classStudentNoDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.3533592224121094D), Telerik.Reporting.Drawing.Unit.Inch(0.09375D));
            this.classStudentNoDataTextBox.Name = "classStudentNoDataTextBox";
            this.classStudentNoDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.0241235494613647D), Telerik.Reporting.Drawing.Unit.Inch(0.18999958038330078D));
            this.classStudentNoDataTextBox.Style.Font.Name = "Arial";
            this.classStudentNoDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.classStudentNoDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.classStudentNoDataTextBox.StyleName = "Data";
            this.classStudentNoDataTextBox.Value = "";
            // 
            // classPedNoDataTextBox
            // 
            this.classPedNoDataTextBox.Format = "{0:N0}";
            this.classPedNoDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.8221094608306885D), Telerik.Reporting.Drawing.Unit.Inch(0.09375D));
            this.classPedNoDataTextBox.Name = "classPedNoDataTextBox";
            this.classPedNoDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5311711430549622D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.classPedNoDataTextBox.Style.Font.Name = "Arial";
            this.classPedNoDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.classPedNoDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.classPedNoDataTextBox.StyleName = "Data";
            this.classPedNoDataTextBox.Value = "";
            // 
            // peClassGroupHeaderSection
            // 
            this.peClassGroupHeaderSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.28537726402282715D);
            this.peClassGroupHeaderSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.peClassDataTextBox,
            this.instructorDataTextBox,
            this.gradeDataTextBox});
            this.peClassGroupHeaderSection.Name = "peClassGroupHeaderSection";
            // 
            // peClassDataTextBox
            // 
            this.peClassDataTextBox.CanGrow = true;
            this.peClassDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.475078821182251D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.peClassDataTextBox.Name = "peClassDataTextBox";
            this.peClassDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.2991228103637695D), Telerik.Reporting.Drawing.Unit.Inch(0.21250000596046448D));
            this.peClassDataTextBox.Style.Font.Italic = true;
            this.peClassDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.peClassDataTextBox.StyleName = "Data";
            this.peClassDataTextBox.Value = "=\"Class: \" + Fields.PeClass";
            // 
            // instructorDataTextBox
            // 
            this.instructorDataTextBox.CanGrow = true;
            this.instructorDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.208817349140361E-10D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.instructorDataTextBox.Name = "instructorDataTextBox";
            this.instructorDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.4749999046325684D), Telerik.Reporting.Drawing.Unit.Inch(0.21250000596046448D));
            this.instructorDataTextBox.Style.Font.Italic = true;
            this.instructorDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.instructorDataTextBox.StyleName = "Data";
            this.instructorDataTextBox.Value = "=\"PE Teacher: \" + Fields.Instructor";
            // 
            // gradeDataTextBox
            // 
            this.gradeDataTextBox.CanGrow = true;
            this.gradeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.774280548095703D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.gradeDataTextBox.Name = "gradeDataTextBox";
            this.gradeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.6220394372940063D), Telerik.Reporting.Drawing.Unit.Inch(0.21250000596046448D));
            this.gradeDataTextBox.Style.Font.Italic = true;
            this.gradeDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.gradeDataTextBox.StyleName = "Data";
            this.gradeDataTextBox.Value = "=\"Grade: \" + Fields.Grade";
            // 
            // labelsGroupFooterSection
            // 
            this.labelsGroupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.1917847841978073D);
            this.labelsGroupFooterSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.reportStepsDataTextBox,
            this.reportActiveTimeDataTextBox,
            this.reportMvpaDataTextBox,
            this.reportAvgStepsDataTextBox,
            this.reportAvgActiveTimeDataTextBox,
            this.reportAvgMvpaDataTextBox,
            this.textBox22,
            this.reportStudentNoDataTextBox,
            this.reportPedNoDataTextBox});
            this.labelsGroupFooterSection.Name = "labelsGroupFooterSection";
            this.labelsGroupFooterSection.Style.Visible = false;
            // 
            // reportStepsDataTextBox
            // 
            this.reportStepsDataTextBox.Format = "{0:N0}";
            this.reportStepsDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.377561569213867D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.reportStepsDataTextBox.Name = "reportStepsDataTextBox";
            this.reportStepsDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.reportStepsDataTextBox.Style.Font.Name = "Arial";
            this.reportStepsDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.reportStepsDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.reportStepsDataTextBox.StyleName = "Data";
            this.reportStepsDataTextBox.Value = "= Sum(Fields.Steps)";
            // 
            // reportActiveTimeDataTextBox
            // 
            this.reportActiveTimeDataTextBox.Format = "{0:hh:mm:ss}";
            this.reportActiveTimeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.675239086151123D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.reportActiveTimeDataTextBox.Name = "reportActiveTimeDataTextBox";
            this.reportActiveTimeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8077742457389832D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.reportActiveTimeDataTextBox.Style.Font.Name = "Arial";
            this.reportActiveTimeDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.reportActiveTimeDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.reportActiveTimeDataTextBox.StyleName = "Data";
            this.reportActiveTimeDataTextBox.TextWrap = false;
            this.reportActiveTimeDataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime))" +
    "";
            // 
            // reportMvpaDataTextBox
            // 
            this.reportMvpaDataTextBox.Format = "{0}";
            this.reportMvpaDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.043262958526611D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.reportMvpaDataTextBox.Name = "reportMvpaDataTextBox";
            this.reportMvpaDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.reportMvpaDataTextBox.Style.Font.Name = "Arial";
            this.reportMvpaDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.reportMvpaDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.reportMvpaDataTextBox.StyleName = "Data";
            this.reportMvpaDataTextBox.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA))";
            // 
            // reportAvgStepsDataTextBox
            // 
            this.reportAvgStepsDataTextBox.Format = "{0:N0}";
            this.reportAvgStepsDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.177640438079834D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.reportAvgStepsDataTextBox.Name = "reportAvgStepsDataTextBox";
            this.reportAvgStepsDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.4975198209285736D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.reportAvgStepsDataTextBox.Style.Font.Name = "Arial";
            this.reportAvgStepsDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.reportAvgStepsDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.reportAvgStepsDataTextBox.StyleName = "Data";
            this.reportAvgStepsDataTextBox.Value = "=Sum(Fields.Steps)/Sum(Fields.Days)";
            // 
            // reportAvgActiveTimeDataTextBox
            // 
            this.reportAvgActiveTimeDataTextBox.Format = "{0:hh:mm:ss}";
            this.reportAvgActiveTimeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.483091831207275D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.reportAvgActiveTimeDataTextBox.Name = "reportAvgActiveTimeDataTextBox";
            this.reportAvgActiveTimeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5540879964828491D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.reportAvgActiveTimeDataTextBox.Style.Font.Name = "Arial";
            this.reportAvgActiveTimeDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.reportAvgActiveTimeDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.reportAvgActiveTimeDataTextBox.StyleName = "Data";
            this.reportAvgActiveTimeDataTextBox.TextWrap = false;
            this.reportAvgActiveTimeDataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime)/" +
    "Sum(Fields.Days))";
            // 
            // reportAvgMvpaDataTextBox
            // 
            this.reportAvgMvpaDataTextBox.Format = "{0}";
            this.reportAvgMvpaDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.843341827392578D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.reportAvgMvpaDataTextBox.Name = "reportAvgMvpaDataTextBox";
            this.reportAvgMvpaDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6411886215209961D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.reportAvgMvpaDataTextBox.Style.Font.Name = "Arial";
            this.reportAvgMvpaDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.reportAvgMvpaDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.reportAvgMvpaDataTextBox.StyleName = "Data";
            this.reportAvgMvpaDataTextBox.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA)/Sum(Fie" +
    "lds.Days))";
            // 
            // textBox22
            // 
            this.textBox22.CanGrow = true;
            this.textBox22.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.1044086745701804E-10D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.8428821563720703D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.textBox22.Style.Font.Name = "Arial";
            this.textBox22.StyleName = "Data";
            this.textBox22.Value = "=Fields.PeClass + \" Totals all\"";
            // 
            // reportStudentNoDataTextBox
            // 
            this.reportStudentNoDataTextBox.Format = "{0:N0}";
            this.reportStudentNoDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.3533775806427D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.reportStudentNoDataTextBox.Name = "reportStudentNoDataTextBox";
            this.reportStudentNoDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.024105191230774D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.reportStudentNoDataTextBox.Style.Font.Name = "Arial";
            this.reportStudentNoDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.reportStudentNoDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.reportStudentNoDataTextBox.StyleName = "Data";
            this.reportStudentNoDataTextBox.Value = "";
            // 
            // reportPedNoDataTextBox
            // 
            this.reportPedNoDataTextBox.Format = "{0:N0}";
            this.reportPedNoDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.842961072921753D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.reportPedNoDataTextBox.Name = "reportPedNoDataTextBox";
            this.reportPedNoDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5103380084037781D), Telerik.Reporting.Drawing.Unit.Inch(0.19178469479084015D));
            this.reportPedNoDataTextBox.Style.Font.Name = "Arial";
            this.reportPedNoDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.reportPedNoDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.reportPedNoDataTextBox.StyleName = "Data";
            this.reportPedNoDataTextBox.Value = "";
            // 
            // labelsGroupHeaderSection
            // 
            this.labelsGroupHeaderSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.44166669249534607D);
            this.labelsGroupHeaderSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.firstNameCaptionTextBox,
            this.weekOfCaptionTextBox,
            this.daysCaptionTextBox,
            this.stepsCaptionTextBox,
            this.avgStepsCaptionTextBox,
            this.activeTimeCaptionTextBox,
            this.avgActiveTimeCaptionTextBox,
            this.mVPACaptionTextBox,
            this.studentNoCaptionTextBox,
            this.avgMVPACaptionTextBox,
            this.pedNoCaptionTextBox});
            this.labelsGroupHeaderSection.Name = "labelsGroupHeaderSection";
            this.labelsGroupHeaderSection.PrintOnEveryPage = true;
            // 
            // firstNameCaptionTextBox
            // 
            this.firstNameCaptionTextBox.CanGrow = true;
            this.firstNameCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.208817349140361E-10D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.firstNameCaptionTextBox.Name = "firstNameCaptionTextBox";
            this.firstNameCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.7645835876464844D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.firstNameCaptionTextBox.Style.Font.Bold = true;
            this.firstNameCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.firstNameCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.firstNameCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.firstNameCaptionTextBox.StyleName = "Caption";
            this.firstNameCaptionTextBox.Value = "Student";
            // 
            // weekOfCaptionTextBox
            // 
            this.weekOfCaptionTextBox.CanGrow = true;
            this.weekOfCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.3012759685516357D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.weekOfCaptionTextBox.Name = "weekOfCaptionTextBox";
            this.weekOfCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6778907775878906D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.weekOfCaptionTextBox.Style.Font.Bold = true;
            this.weekOfCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.weekOfCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.weekOfCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.weekOfCaptionTextBox.StyleName = "Caption";
            this.weekOfCaptionTextBox.Value = "=IIF(Parameters.TimeSummary.Value = \"Weekly\",\"Week Of\",\r\nIIf(Parameters.TimeSummar" +
    "y.Value = \"Monthly\", \"Month\", \"\"))";
            // 
            // daysCaptionTextBox
            // 
            this.daysCaptionTextBox.CanGrow = true;
            this.daysCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.97924542427063D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.daysCaptionTextBox.Name = "daysCaptionTextBox";
            this.daysCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.3982371985912323D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.daysCaptionTextBox.Style.Font.Bold = true;
            this.daysCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.daysCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.daysCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.daysCaptionTextBox.StyleName = "Caption";
            this.daysCaptionTextBox.Value = "Days";
            // 
            // stepsCaptionTextBox
            // 
            this.stepsCaptionTextBox.CanGrow = true;
            this.stepsCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.377561569213867D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.stepsCaptionTextBox.Name = "stepsCaptionTextBox";
            this.stepsCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.stepsCaptionTextBox.Style.Font.Bold = true;
            this.stepsCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.stepsCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.stepsCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.stepsCaptionTextBox.StyleName = "Caption";
            this.stepsCaptionTextBox.Value = "Steps";
            // 
            // avgStepsCaptionTextBox
            // 
            this.avgStepsCaptionTextBox.CanGrow = true;
            this.avgStepsCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.177640438079834D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.avgStepsCaptionTextBox.Name = "avgStepsCaptionTextBox";
            this.avgStepsCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.4975198209285736D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.avgStepsCaptionTextBox.Style.Font.Bold = true;
            this.avgStepsCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.avgStepsCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.avgStepsCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.avgStepsCaptionTextBox.StyleName = "Caption";
            this.avgStepsCaptionTextBox.Value = "Avg Steps";
            // 
            // activeTimeCaptionTextBox
            // 
            this.activeTimeCaptionTextBox.CanGrow = true;
            this.activeTimeCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.675239086151123D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.activeTimeCaptionTextBox.Name = "activeTimeCaptionTextBox";
            this.activeTimeCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8077742457389832D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.activeTimeCaptionTextBox.Style.Font.Bold = true;
            this.activeTimeCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.activeTimeCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.activeTimeCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.activeTimeCaptionTextBox.StyleName = "Caption";
            this.activeTimeCaptionTextBox.Value = "Activity Time";
            // 
            // avgActiveTimeCaptionTextBox
            // 
            this.avgActiveTimeCaptionTextBox.CanGrow = true;
            this.avgActiveTimeCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.483091831207275D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.avgActiveTimeCaptionTextBox.Name = "avgActiveTimeCaptionTextBox";
            this.avgActiveTimeCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5540879368782043D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.avgActiveTimeCaptionTextBox.Style.Font.Bold = true;
            this.avgActiveTimeCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.avgActiveTimeCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.avgActiveTimeCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.avgActiveTimeCaptionTextBox.StyleName = "Caption";
            this.avgActiveTimeCaptionTextBox.Value = "Avg Activity";
            // 
            // mVPACaptionTextBox
            // 
            this.mVPACaptionTextBox.CanGrow = true;
            this.mVPACaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.043262958526611D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.mVPACaptionTextBox.Name = "mVPACaptionTextBox";
            this.mVPACaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.mVPACaptionTextBox.Style.Font.Bold = true;
            this.mVPACaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.mVPACaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.mVPACaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.mVPACaptionTextBox.StyleName = "Caption";
            this.mVPACaptionTextBox.Value = "MVPA";
            // 
            // studentNoCaptionTextBox
            // 
            this.studentNoCaptionTextBox.CanGrow = true;
            this.studentNoCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.2854957580566406D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.studentNoCaptionTextBox.Name = "studentNoCaptionTextBox";
            this.studentNoCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.0157015323638916D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.studentNoCaptionTextBox.Style.Font.Bold = true;
            this.studentNoCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.studentNoCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentNoCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.studentNoCaptionTextBox.StyleName = "Caption";
            this.studentNoCaptionTextBox.Value = "Student No";
            // 
            // avgMVPACaptionTextBox
            // 
            this.avgMVPACaptionTextBox.CanGrow = true;
            this.avgMVPACaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.843341827392578D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.avgMVPACaptionTextBox.Name = "avgMVPACaptionTextBox";
            this.avgMVPACaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6411882638931274D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.avgMVPACaptionTextBox.Style.Font.Bold = true;
            this.avgMVPACaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.avgMVPACaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.avgMVPACaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.avgMVPACaptionTextBox.StyleName = "Caption";
            this.avgMVPACaptionTextBox.Value = "Avg MVPA";
            // 
            // pedNoCaptionTextBox
            // 
            this.pedNoCaptionTextBox.CanGrow = true;
            this.pedNoCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.7750974893569946D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.pedNoCaptionTextBox.Name = "pedNoCaptionTextBox";
            this.pedNoCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5019857883453369D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.pedNoCaptionTextBox.Style.Font.Bold = true;
            this.pedNoCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.pedNoCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.pedNoCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.pedNoCaptionTextBox.StyleName = "Caption";
            this.pedNoCaptionTextBox.Value = "Ped No";
            // 
            // studentGroupFooterSection
            // 
            this.studentGroupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.20742107927799225D);
            this.studentGroupFooterSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.studentStepsDataTextBox,
            this.studentActiveTimeDataTextBox,
            this.studentMvpaDataTextBox,
            this.studentDaysDataTextBox,
            this.studentAvgStepsDataTextBox,
            this.studentAvgActiveTimeDataTextBox,
            this.studentAvgMvpaDataTextBox,
            this.textBox8,
            this.studentStudentNoDataTextBox,
            this.studentPedNoDataTextBox});
            this.studentGroupFooterSection.Name = "studentGroupFooterSection";
            // 
            // studentStepsDataTextBox
            // 
            this.studentStepsDataTextBox.Format = "{0:N0}";
            this.studentStepsDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.377561569213867D), Telerik.Reporting.Drawing.Unit.Inch(0.000118255615234375D));
            this.studentStepsDataTextBox.Name = "studentStepsDataTextBox";
            this.studentStepsDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.studentStepsDataTextBox.Style.Font.Name = "Arial";
            this.studentStepsDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.studentStepsDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentStepsDataTextBox.StyleName = "Data";
            this.studentStepsDataTextBox.Value = "= Sum(Fields.Steps)";
            // 
            // studentActiveTimeDataTextBox
            // 
            this.studentActiveTimeDataTextBox.Format = "{0:hh:mm:ss}";
            this.studentActiveTimeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.675238132476807D), Telerik.Reporting.Drawing.Unit.Inch(0.000118255615234375D));
            this.studentActiveTimeDataTextBox.Name = "studentActiveTimeDataTextBox";
            this.studentActiveTimeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8077742457389832D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.studentActiveTimeDataTextBox.Style.Font.Name = "Arial";
            this.studentActiveTimeDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.studentActiveTimeDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentActiveTimeDataTextBox.StyleName = "Data";
            this.studentActiveTimeDataTextBox.TextWrap = false;
            this.studentActiveTimeDataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime))" +
    "";
            // 
            // studentMvpaDataTextBox
            // 
            this.studentMvpaDataTextBox.Format = "{0}";
            this.studentMvpaDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.043262481689453D), Telerik.Reporting.Drawing.Unit.Inch(0.000118255615234375D));
            this.studentMvpaDataTextBox.Name = "studentMvpaDataTextBox";
            this.studentMvpaDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Inch(0.20730267465114594D));
            this.studentMvpaDataTextBox.Style.Font.Name = "Arial";
            this.studentMvpaDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.studentMvpaDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentMvpaDataTextBox.StyleName = "Data";
            this.studentMvpaDataTextBox.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA))";
            // 
            // studentDaysDataTextBox
            // 
            this.studentDaysDataTextBox.CanGrow = true;
            this.studentDaysDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.97924542427063D), Telerik.Reporting.Drawing.Unit.Inch(0.000118255615234375D));
            this.studentDaysDataTextBox.Name = "studentDaysDataTextBox";
            this.studentDaysDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.3982371985912323D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.studentDaysDataTextBox.Style.Font.Name = "Arial";
            this.studentDaysDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentDaysDataTextBox.StyleName = "Data";
            this.studentDaysDataTextBox.Value = "= Sum(Fields.Days)";
            // 
            // studentAvgStepsDataTextBox
            // 
            this.studentAvgStepsDataTextBox.Culture = new System.Globalization.CultureInfo("");
            this.studentAvgStepsDataTextBox.Format = "{0:N0}";
            this.studentAvgStepsDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.177640438079834D), Telerik.Reporting.Drawing.Unit.Inch(0.000118255615234375D));
            this.studentAvgStepsDataTextBox.Name = "studentAvgStepsDataTextBox";
            this.studentAvgStepsDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.4975198209285736D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.studentAvgStepsDataTextBox.Style.Font.Name = "Arial";
            this.studentAvgStepsDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.studentAvgStepsDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentAvgStepsDataTextBox.StyleName = "Data";
            this.studentAvgStepsDataTextBox.Value = "=Sum(Fields.Steps)/Sum(Fields.Days)";
            // 
            // studentAvgActiveTimeDataTextBox
            // 
            this.studentAvgActiveTimeDataTextBox.Format = "{0:hh:mm:ss}";
            this.studentAvgActiveTimeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.483091831207275D), Telerik.Reporting.Drawing.Unit.Inch(0.000118255615234375D));
            this.studentAvgActiveTimeDataTextBox.Name = "studentAvgActiveTimeDataTextBox";
            this.studentAvgActiveTimeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5540879368782043D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.studentAvgActiveTimeDataTextBox.Style.Font.Name = "Arial";
            this.studentAvgActiveTimeDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.studentAvgActiveTimeDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentAvgActiveTimeDataTextBox.StyleName = "Data";
            this.studentAvgActiveTimeDataTextBox.TextWrap = false;
            this.studentAvgActiveTimeDataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime)/" +
    "Sum(Fields.Days))";
            // 
            // studentAvgMvpaDataTextBox
            // 
            this.studentAvgMvpaDataTextBox.Format = "{0}";
            this.studentAvgMvpaDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.843341827392578D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.studentAvgMvpaDataTextBox.Name = "studentAvgMvpaDataTextBox";
            this.studentAvgMvpaDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6411886215209961D), Telerik.Reporting.Drawing.Unit.Inch(0.19170601665973663D));
            this.studentAvgMvpaDataTextBox.Style.Font.Name = "Arial";
            this.studentAvgMvpaDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.studentAvgMvpaDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentAvgMvpaDataTextBox.StyleName = "Data";
            this.studentAvgMvpaDataTextBox.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA)/Sum(Fie" +
    "lds.Days))";
            // 
            // textBox8
            // 
            this.textBox8.CanGrow = true;
            this.textBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.1044086745701804E-10D), Telerik.Reporting.Drawing.Unit.Inch(0.000118255615234375D));
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.4461708068847656D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.textBox8.Style.Font.Name = "Arial";
            this.textBox8.StyleName = "Data";
            this.textBox8.Value = "=Fields.StudentName + \" Totals\"";
            // 
            // studentStudentNoDataTextBox
            // 
            this.studentStudentNoDataTextBox.Format = "{0:N0}";
            this.studentStudentNoDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.9566667079925537D), Telerik.Reporting.Drawing.Unit.Inch(0.000118255615234375D));
            this.studentStudentNoDataTextBox.Name = "studentStudentNoDataTextBox";
            this.studentStudentNoDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.0225001573562622D), Telerik.Reporting.Drawing.Unit.Inch(0.19950447976589203D));
            this.studentStudentNoDataTextBox.Style.Font.Name = "Arial";
            this.studentStudentNoDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.studentStudentNoDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentStudentNoDataTextBox.StyleName = "Data";
            this.studentStudentNoDataTextBox.Value = "";
            // 
            // studentPedNoDataTextBox
            // 
            this.studentPedNoDataTextBox.Format = "{0:N0}";
            this.studentPedNoDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.4462497234344482D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.studentPedNoDataTextBox.Name = "studentPedNoDataTextBox";
            this.studentPedNoDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5103380680084229D), Telerik.Reporting.Drawing.Unit.Inch(0.1996227353811264D));
            this.studentPedNoDataTextBox.Style.Font.Name = "Arial";
            this.studentPedNoDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.studentPedNoDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentPedNoDataTextBox.StyleName = "Data";
            this.studentPedNoDataTextBox.Value = "";
            // 
            // studentGroupHeaderSection
            // 
            this.studentGroupHeaderSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.0520833320915699D);
            this.studentGroupHeaderSection.Name = "studentGroupHeaderSection";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Inch(0.19174553453922272D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.firstNameDataTextBox,
            this.daysDataTextBox,
            this.stepsDataTextBox,
            this.avgStepsDataTextBox,
            this.activeTimeDataTextBox,
            this.avgActiveTimeDataTextBox,
            this.mvpaDataTextBox,
            this.avgMvpaDataTextBox,
            this.weekOfDataTextBox,
            this.studentNoDataTextBox,
            this.PedNoDataTextBox});
            this.detail.Name = "detail";
            this.detail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            // 
            // firstNameDataTextBox
            // 
            this.firstNameDataTextBox.CanGrow = true;
            this.firstNameDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.208817349140361E-10D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.firstNameDataTextBox.Name = "firstNameDataTextBox";
            this.firstNameDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.7645835876464844D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.firstNameDataTextBox.Style.Font.Name = "Arial";
            this.firstNameDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.firstNameDataTextBox.StyleName = "Data";
            this.firstNameDataTextBox.Value = "=Fields.StudentName";
            // 
            // daysDataTextBox
            // 
            this.daysDataTextBox.CanGrow = true;
            this.daysDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.97924542427063D), Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D));
            this.daysDataTextBox.Name = "daysDataTextBox";
            this.daysDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.3982371985912323D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.daysDataTextBox.Style.Font.Name = "Arial";
            this.daysDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.daysDataTextBox.StyleName = "Data";
            this.daysDataTextBox.Value = "=Fields.Days";
            // 
            // stepsDataTextBox
            // 
            this.stepsDataTextBox.CanGrow = true;
            this.stepsDataTextBox.Format = "{0:N0}";
            this.stepsDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.377561569213867D), Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D));
            this.stepsDataTextBox.Name = "stepsDataTextBox";
            this.stepsDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.stepsDataTextBox.Style.Font.Name = "Arial";
            this.stepsDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.stepsDataTextBox.StyleName = "Data";
            this.stepsDataTextBox.Value = "=Fields.Steps";
            // 
            // avgStepsDataTextBox
            // 
            this.avgStepsDataTextBox.CanGrow = true;
            this.avgStepsDataTextBox.Format = "{0:N0}";
            this.avgStepsDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.177640438079834D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.avgStepsDataTextBox.Name = "avgStepsDataTextBox";
            this.avgStepsDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.4975197911262512D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.avgStepsDataTextBox.Style.Font.Name = "Arial";
            this.avgStepsDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.avgStepsDataTextBox.StyleName = "Data";
            this.avgStepsDataTextBox.Value = "=Fields.AvgSteps";
            // 
            // activeTimeDataTextBox
            // 
            this.activeTimeDataTextBox.CanGrow = true;
            this.activeTimeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.675239086151123D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.activeTimeDataTextBox.Name = "activeTimeDataTextBox";
            this.activeTimeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8077742457389832D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.activeTimeDataTextBox.Style.Font.Name = "Arial";
            this.activeTimeDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.activeTimeDataTextBox.StyleName = "Data";
            this.activeTimeDataTextBox.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.ActiveTime)";
            // 
            // avgActiveTimeDataTextBox
            // 
            this.avgActiveTimeDataTextBox.CanGrow = true;
            this.avgActiveTimeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.483091831207275D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.avgActiveTimeDataTextBox.Name = "avgActiveTimeDataTextBox";
            this.avgActiveTimeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5540879368782043D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.avgActiveTimeDataTextBox.Style.Font.Name = "Arial";
            this.avgActiveTimeDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.avgActiveTimeDataTextBox.StyleName = "Data";
            this.avgActiveTimeDataTextBox.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.AvgActiveTime)";
            // 
            // mvpaDataTextBox
            // 
            this.mvpaDataTextBox.CanGrow = true;
            this.mvpaDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.043262958526611D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.mvpaDataTextBox.Name = "mvpaDataTextBox";
            this.mvpaDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Inch(0.1899999976158142D));
            this.mvpaDataTextBox.Style.Font.Name = "Arial";
            this.mvpaDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.mvpaDataTextBox.StyleName = "Data";
            this.mvpaDataTextBox.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA)";
            // 
            // avgMvpaDataTextBox
            // 
            this.avgMvpaDataTextBox.CanGrow = true;
            this.avgMvpaDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.843341827392578D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.avgMvpaDataTextBox.Name = "avgMvpaDataTextBox";
            this.avgMvpaDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6411886215209961D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.avgMvpaDataTextBox.Style.Font.Name = "Arial";
            this.avgMvpaDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.avgMvpaDataTextBox.StyleName = "Data";
            this.avgMvpaDataTextBox.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.AvgMVPA)";
            // 
            // weekOfDataTextBox
            // 
            this.weekOfDataTextBox.CanGrow = true;
            this.weekOfDataTextBox.Format = "{0}";
            this.weekOfDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.3012759685516357D), Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D));
            this.weekOfDataTextBox.Name = "weekOfDataTextBox";
            this.weekOfDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6778907775878906D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.weekOfDataTextBox.Style.Font.Name = "Arial";
            this.weekOfDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.weekOfDataTextBox.StyleName = "Data";
            this.weekOfDataTextBox.Value = "= Fields.TimeRange";
            // 
            // studentNoDataTextBox
            // 
            this.studentNoDataTextBox.CanGrow = true;
            this.studentNoDataTextBox.Format = "{0:N0}";
            this.studentNoDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.2854957580566406D), Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D));
            this.studentNoDataTextBox.Name = "studentNoDataTextBox";
            this.studentNoDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.015701413154602D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.studentNoDataTextBox.Style.Font.Name = "Arial";
            this.studentNoDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentNoDataTextBox.StyleName = "Data";
            this.studentNoDataTextBox.Value = "=Fields.StudentNumber";
            // 
            // PedNoDataTextBox
            // 
            this.PedNoDataTextBox.CanGrow = true;
            this.PedNoDataTextBox.Format = "{0:N0}";
            this.PedNoDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.7646623849868774D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.PedNoDataTextBox.Name = "PedNoDataTextBox";
            this.PedNoDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5124210715293884D), Telerik.Reporting.Drawing.Unit.Inch(0.1917060911655426D));
            this.PedNoDataTextBox.Style.Font.Name = "Arial";
            this.PedNoDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.PedNoDataTextBox.StyleName = "Data";
            this.PedNoDataTextBox.Value = "=Fields.PedNumber";
            // 
            // objDsWeeklySummary
            // 
            this.objDsWeeklySummary.DataMember = "Item";
            this.objDsWeeklySummary.DataSource = "QuaviMex.Reports.TimeSummaryList, QuaviMex, Version=2.0.0.0, Culture=neutral, " +
    "PublicKeyToken=null";
            this.objDsWeeklySummary.Name = "objDsWeeklySummary";
            // 
            // pageFooter
            // 
            this.pageFooter.Height = Telerik.Reporting.Drawing.Unit.Inch(0.44166669249534607D);
            this.pageFooter.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.currentTimeTextBox,
            this.pageInfoTextBox});
            this.pageFooter.Name = "pageFooter";
            // 
            // currentTimeTextBox
            // 
            this.currentTimeTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.currentTimeTextBox.Name = "currentTimeTextBox";
            this.currentTimeTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(3.4583334922790527D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.currentTimeTextBox.StyleName = "PageInfo";
            this.currentTimeTextBox.Value = "=NOW()";
            // 
            // pageInfoTextBox
            // 
            this.pageInfoTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.052083492279053D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.pageInfoTextBox.Name = "pageInfoTextBox";
            this.pageInfoTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(3.4479167461395264D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.pageInfoTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.pageInfoTextBox.StyleName = "PageInfo";
            this.pageInfoTextBox.Value = "=PageNumber";
            // 
            // reportHeader
            // 
            this.reportHeader.Height = Telerik.Reporting.Drawing.Unit.Inch(0.46875008940696716D);
            this.reportHeader.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.titleTextBox});
            this.reportHeader.Name = "reportHeader";
            // 
            // titleTextBox
            // 
            this.titleTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0.01037740707397461D));
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(7.499960422515869D), Telerik.Reporting.Drawing.Unit.Inch(0.45833340287208557D));
            this.titleTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.titleTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.titleTextBox.StyleName = "Title";
            this.titleTextBox.Value = "=Parameters.TimeSummary.Value + \" Summary Report\"";
            // 
            // SummaryLayout
            // 
            this.DataSource = this.objDsWeeklySummary;
            group1.GroupFooter = this.peClassGroupFooterSection;
            group1.GroupHeader = this.peClassGroupHeaderSection;
            group1.Name = "peClassGroup";
            group1.Groupings.Add(new Telerik.Reporting.Grouping("=Fields.ClassId"));
            group2.GroupFooter = this.labelsGroupFooterSection;
            group2.GroupHeader = this.labelsGroupHeaderSection;
            group2.Name = "labelsGroup";
            group3.GroupFooter = this.studentGroupFooterSection;
            group3.GroupHeader = this.studentGroupHeaderSection;
            group3.Name = "studentGroup";
            group3.Groupings.Add(new Telerik.Reporting.Grouping("=Fields.StudentId"));
            this.Groups.AddRange(new Telerik.Reporting.Group[] {
            group1,
            group2,
            group3});
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.peClassGroupHeaderSection,
            this.peClassGroupFooterSection,
            this.labelsGroupHeaderSection,
            this.labelsGroupFooterSection,
            this.studentGroupHeaderSection,
            this.studentGroupFooterSection,
            this.pageFooter,
            this.reportHeader,
            this.detail});
            this.Name = "WeeklySummaryLayout";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Inch(0.5D), Telerik.Reporting.Drawing.Unit.Inch(0.5D), Telerik.Reporting.Drawing.Unit.Inch(0.75D), Telerik.Reporting.Drawing.Unit.Inch(0.5D));
            this.PageSettings.PaperKind = global::System.Drawing.Printing.PaperKind.Letter;
            reportParameter1.Name = "TimeSummary";
            reportParameter2.Name = "ShowStudentDetail";
            reportParameter2.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter3.Name = "ShowStudentSummary";
            reportParameter3.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter4.Name = "ShowPeClassSummary";
            reportParameter4.Type = Telerik.Reporting.ReportParameterType.Boolean;
            this.ReportParameters.Add(reportParameter1);
            this.ReportParameters.Add(reportParameter2);
            this.ReportParameters.Add(reportParameter3);
            this.ReportParameters.Add(reportParameter4);
            this.Style.BackgroundColor = global::System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Title")});
            styleRule1.Style.Color = global::System.Drawing.Color.Black;
            styleRule1.Style.Font.Bold = true;
            styleRule1.Style.Font.Italic = false;
            styleRule1.Style.Font.Name = "Tahoma";
            styleRule1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(18D);
            styleRule1.Style.Font.Strikeout = false;
            styleRule1.Style.Font.Underline = false;
            styleRule2.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Caption")});
            styleRule2.Style.Color = global::System.Drawing.Color.Black;
            styleRule2.Style.Font.Name = "Tahoma";
            styleRule2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            styleRule2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            styleRule3.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Data")});
            styleRule3.Style.Font.Name = "Tahoma";
            styleRule3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            styleRule3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            styleRule4.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("PageInfo")});
            styleRule4.Style.Font.Name = "Tahoma";
            styleRule4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            styleRule4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1,
            styleRule2,
            styleRule3,
            styleRule4});
            this.Width = Telerik.Reporting.Drawing.Unit.Inch(8.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
		#endregion
	}
}
