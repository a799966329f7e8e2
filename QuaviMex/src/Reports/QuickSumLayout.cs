/*
 * Lays out a landscape summary report of per-student steps, active time and MVPA for Telerik
 * Reporting. InitializeComponent builds every section and binds the report to an object data
 * source of QuickSumData, so each record yields one detail row. The column headers sit in the only
 * group's header and reprint on every page. The report footer adds grand totals and day-weighted
 * averages. Time values, held in seconds, pass through ReportFunctions.ConvertSecondsToHMS before
 * display.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Telerik.Reporting.Drawing;

namespace QuaviMex.Reports
{
    public class QuickSumLayout : Telerik.Reporting.Report
    {
        private Telerik.Reporting.GroupFooterSection groupFooterSection;
        /// <summary>
        /// Header, detail and footer text boxes for a column share the same left offset, so moving
        /// a column means moving all three.
        /// </summary>
        private Telerik.Reporting.GroupHeaderSection reportTitleHeaders;
        private Telerik.Reporting.TextBox tbStudentHeader;
        private Telerik.Reporting.TextBox tbPeClassHeader;
        private Telerik.Reporting.TextBox tbGradeHeader;
        private Telerik.Reporting.TextBox tbInstructorHeader;
        private Telerik.Reporting.TextBox tbStudentNoHeader;
        private Telerik.Reporting.TextBox tbWorkoutsHeader;
        private Telerik.Reporting.TextBox tbTotStepsHeader;
        private Telerik.Reporting.TextBox tbTotActiveTimeHeader;
        private Telerik.Reporting.TextBox tbTotMvpaHeader;
        private Telerik.Reporting.TextBox tbAvgStepsHeader;
        private Telerik.Reporting.TextBox tbStepsReportSum;
        private Telerik.Reporting.TextBox tbActiveTimeReportSum;
        private Telerik.Reporting.TextBox tbMvpaReportSum;
        /// <summary>
        /// Footer averages divide sums rather than averaging the row averages. For rows of 10000
        /// steps over 2 days and 3000 over 1 day, this gives 13000 / 3 = 4333, not (5000 + 3000) /
        /// 2 = 4000.
        /// </summary>
        private Telerik.Reporting.TextBox tbStepsReportAvg;
        private Telerik.Reporting.TextBox tbActiveTimeReportAvg;
        private Telerik.Reporting.TextBox tbMvpaReportAvg;
        private Telerik.Reporting.TextBox tbAvgActiveTimeHeader;
        private Telerik.Reporting.TextBox tbAvgMvpaHeader;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.TextBox tbStudentDetail;
        private Telerik.Reporting.TextBox tbTotStepsDetail;
        private Telerik.Reporting.TextBox tbTotMvpaDetail;
        private Telerik.Reporting.TextBox tbTotActiveTimeDetail;
        private Telerik.Reporting.TextBox tbStudentNoDetail;
        private Telerik.Reporting.TextBox tbInstructorNameDetail;
        private Telerik.Reporting.TextBox tbGradeNameDetail;
        private Telerik.Reporting.TextBox tbPeClassNameDetail;
        private Telerik.Reporting.TextBox tbWorkoutsDetail;
        /// <summary>
        /// Per-row average computed as Fields.Steps / Fields.Days and shown with no decimals.
        /// </summary>
        private Telerik.Reporting.TextBox tbAvgSteps;
        private Telerik.Reporting.TextBox tbAvgActiveTimeDetail;
        private Telerik.Reporting.TextBox tbAvgMvpaDetail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.TextBox tbReportTime;
        private Telerik.Reporting.TextBox tbPageNumber;
        /// <summary>
        /// Shows the StartDate and EndDate report parameters declared near the end of
        /// InitializeComponent.
        /// </summary>
        private Telerik.Reporting.TextBox tbDateRange;
        private Telerik.Reporting.ReportHeaderSection reportHeaderSection1;
        private Telerik.Reporting.TextBox tbReportTitle;
        private Telerik.Reporting.ReportFooterSection reportFooterSection1;
        private Telerik.Reporting.TextBox tbWorkoutsReportSum;
        /// <summary>
        /// Empty boxes that sit in the footer under the text columns.
        /// </summary>
        private Telerik.Reporting.TextBox tbStudentNoSumHolder;
        private Telerik.Reporting.TextBox tbPeClassSumHolder;
        private Telerik.Reporting.TextBox tbGradeSumHolder;
        private Telerik.Reporting.TextBox tbInstructorSumHolder;
        private Telerik.Reporting.ObjectDataSource quickSumDataSource;
        private Telerik.Reporting.TextBox tbStudentSumHolder;

        /// <summary>
        /// Builds the full layout, since the report has no sections or data binding until this
        /// runs.
        /// </summary>
        public QuickSumLayout()
        {
            //
            // Required for telerik Reporting designer support
            //
            this.InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>Required method for telerik Reporting designer support - do not modify</summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.Group group = new Telerik.Reporting.Group();
            Telerik.Reporting.ReportParameter reportParameter1 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter2 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            this.groupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.reportTitleHeaders = new Telerik.Reporting.GroupHeaderSection();
            this.tbStudentHeader = new Telerik.Reporting.TextBox();
            this.tbPeClassHeader = new Telerik.Reporting.TextBox();
            this.tbGradeHeader = new Telerik.Reporting.TextBox();
            this.tbInstructorHeader = new Telerik.Reporting.TextBox();
            this.tbStudentNoHeader = new Telerik.Reporting.TextBox();
            this.tbWorkoutsHeader = new Telerik.Reporting.TextBox();
            this.tbTotStepsHeader = new Telerik.Reporting.TextBox();
            this.tbTotActiveTimeHeader = new Telerik.Reporting.TextBox();
            this.tbTotMvpaHeader = new Telerik.Reporting.TextBox();
            this.tbAvgStepsHeader = new Telerik.Reporting.TextBox();
            this.tbAvgActiveTimeHeader = new Telerik.Reporting.TextBox();
            this.tbAvgMvpaHeader = new Telerik.Reporting.TextBox();
            this.tbStepsReportSum = new Telerik.Reporting.TextBox();
            this.tbActiveTimeReportSum = new Telerik.Reporting.TextBox();
            this.tbMvpaReportSum = new Telerik.Reporting.TextBox();
            this.tbStepsReportAvg = new Telerik.Reporting.TextBox();
            this.tbActiveTimeReportAvg = new Telerik.Reporting.TextBox();
            this.tbMvpaReportAvg = new Telerik.Reporting.TextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.tbStudentDetail = new Telerik.Reporting.TextBox();
            this.tbTotStepsDetail = new Telerik.Reporting.TextBox();
            this.tbTotMvpaDetail = new Telerik.Reporting.TextBox();
            this.tbTotActiveTimeDetail = new Telerik.Reporting.TextBox();
            this.tbStudentNoDetail = new Telerik.Reporting.TextBox();
            this.tbInstructorNameDetail = new Telerik.Reporting.TextBox();
            this.tbGradeNameDetail = new Telerik.Reporting.TextBox();
            this.tbPeClassNameDetail = new Telerik.Reporting.TextBox();
            this.tbWorkoutsDetail = new Telerik.Reporting.TextBox();
            this.tbAvgSteps = new Telerik.Reporting.TextBox();
            this.tbAvgActiveTimeDetail = new Telerik.Reporting.TextBox();
            this.tbAvgMvpaDetail = new Telerik.Reporting.TextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.tbReportTime = new Telerik.Reporting.TextBox();
            this.tbPageNumber = new Telerik.Reporting.TextBox();
            this.tbDateRange = new Telerik.Reporting.TextBox();
            this.reportHeaderSection1 = new Telerik.Reporting.ReportHeaderSection();
            this.tbReportTitle = new Telerik.Reporting.TextBox();
            this.reportFooterSection1 = new Telerik.Reporting.ReportFooterSection();
            this.tbWorkoutsReportSum = new Telerik.Reporting.TextBox();
            this.tbStudentNoSumHolder = new Telerik.Reporting.TextBox();
            this.tbPeClassSumHolder = new Telerik.Reporting.TextBox();
            this.tbStudentSumHolder = new Telerik.Reporting.TextBox();
            this.tbGradeSumHolder = new Telerik.Reporting.TextBox();
            this.tbInstructorSumHolder = new Telerik.Reporting.TextBox();
            this.quickSumDataSource = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // groupFooterSection
            //
            this.groupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.0520833283662796D);
            this.groupFooterSection.Name = "groupFooterSection";
            //
            // reportTitleHeaders
            //
            this.reportTitleHeaders.Height = Telerik.Reporting.Drawing.Unit.Inch(0.30000004172325134D);
            this.reportTitleHeaders.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbStudentHeader,
            this.tbPeClassHeader,
            this.tbGradeHeader,
            this.tbInstructorHeader,
            this.tbStudentNoHeader,
            this.tbWorkoutsHeader,
            this.tbTotStepsHeader,
            this.tbTotActiveTimeHeader,
            this.tbTotMvpaHeader,
            this.tbAvgStepsHeader,
            this.tbAvgActiveTimeHeader,
            this.tbAvgMvpaHeader});
            this.reportTitleHeaders.Name = "reportTitleHeaders";
            this.reportTitleHeaders.PrintOnEveryPage = true;
            //
            // tbStudentHeader
            //
            this.tbStudentHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.500039577484131D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.tbStudentHeader.Name = "tbStudentHeader";
            this.tbStudentHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.3999611139297485D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStudentHeader.Style.Font.Name = "Arial Narrow";
            this.tbStudentHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentHeader.Value = "Student";
            //
            // tbPeClassHeader
            //
            this.tbPeClassHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.300079107284546D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbPeClassHeader.Name = "tbPeClassHeader";
            this.tbPeClassHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.19988214969635D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbPeClassHeader.Style.Font.Name = "Arial Narrow";
            this.tbPeClassHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbPeClassHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbPeClassHeader.Value = "Class";
            //
            // tbGradeHeader
            //
            this.tbGradeHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.300118088722229D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbGradeHeader.Name = "tbGradeHeader";
            this.tbGradeHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.9998820424079895D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbGradeHeader.Style.Font.Name = "Arial Narrow";
            this.tbGradeHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbGradeHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbGradeHeader.Value = "Grade";
            //
            // tbInstructorHeader
            //
            this.tbInstructorHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0.0001983642578125D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.tbInstructorHeader.Name = "tbInstructorHeader";
            this.tbInstructorHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999998331069946D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbInstructorHeader.Style.Font.Name = "Arial Narrow";
            this.tbInstructorHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbInstructorHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbInstructorHeader.Value = "Instructor";
            //
            // tbStudentNoHeader
            //
            this.tbStudentNoHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.900079250335693D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.tbStudentNoHeader.Name = "tbStudentNoHeader";
            this.tbStudentNoHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8998427987098694D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStudentNoHeader.Style.Font.Name = "Arial Narrow";
            this.tbStudentNoHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNoHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNoHeader.Value = "Student No";
            //
            // tbWorkoutsHeader
            //
            this.tbWorkoutsHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.80000114440918D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.tbWorkoutsHeader.Name = "tbWorkoutsHeader";
            this.tbWorkoutsHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5997622013092041D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbWorkoutsHeader.Style.Font.Name = "Arial Narrow";
            this.tbWorkoutsHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbWorkoutsHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbWorkoutsHeader.Value = "Days";
            //
            // tbTotStepsHeader
            //
            this.tbTotStepsHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.39984130859375D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbTotStepsHeader.Name = "tbTotStepsHeader";
            this.tbTotStepsHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999218225479126D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbTotStepsHeader.Style.Font.Name = "Arial Narrow";
            this.tbTotStepsHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbTotStepsHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbTotStepsHeader.Value = "Tot Steps";
            //
            // tbTotActiveTimeHeader
            //
            this.tbTotActiveTimeHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.599842548370361D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbTotActiveTimeHeader.Name = "tbTotActiveTimeHeader";
            this.tbTotActiveTimeHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.7996422052383423D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbTotActiveTimeHeader.Style.Font.Name = "Arial Narrow";
            this.tbTotActiveTimeHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbTotActiveTimeHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbTotActiveTimeHeader.Value = "Tot Active Time";
            //
            // tbTotMvpaHeader
            //
            this.tbTotMvpaHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.199440956115723D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbTotMvpaHeader.Name = "tbTotMvpaHeader";
            this.tbTotMvpaHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999994277954102D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbTotMvpaHeader.Style.Font.Name = "Arial Narrow";
            this.tbTotMvpaHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbTotMvpaHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbTotMvpaHeader.Value = "Tot MVPA";
            //
            // tbAvgStepsHeader
            //
            this.tbAvgStepsHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.999841213226318D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbAvgStepsHeader.Name = "tbAvgStepsHeader";
            this.tbAvgStepsHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999218225479126D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbAvgStepsHeader.Style.Font.Name = "Arial Narrow";
            this.tbAvgStepsHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbAvgStepsHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbAvgStepsHeader.Value = "Avg Steps";
            //
            // tbAvgActiveTimeHeader
            //
            this.tbAvgActiveTimeHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.39971923828125D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.tbAvgActiveTimeHeader.Name = "tbAvgActiveTimeHeader";
            this.tbAvgActiveTimeHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.7996422052383423D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbAvgActiveTimeHeader.Style.Font.Name = "Arial Narrow";
            this.tbAvgActiveTimeHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbAvgActiveTimeHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbAvgActiveTimeHeader.Value = "Avg Active Time";
            //
            // tbAvgMvpaHeader
            //
            this.tbAvgMvpaHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.799518585205078D), Telerik.Reporting.Drawing.Unit.Inch(7.867813110351562E-05D));
            this.tbAvgMvpaHeader.Name = "tbAvgMvpaHeader";
            this.tbAvgMvpaHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999994277954102D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbAvgMvpaHeader.Style.Font.Name = "Arial Narrow";
            this.tbAvgMvpaHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbAvgMvpaHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbAvgMvpaHeader.Value = "Avg MVPA";
            //
            // tbStepsReportSum
            //
            this.tbStepsReportSum.Format = "{0:N0}";
            this.tbStepsReportSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.40015983581543D), Telerik.Reporting.Drawing.Unit.Inch(0.14756011962890625D));
            this.tbStepsReportSum.Name = "tbStepsReportSum";
            this.tbStepsReportSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStepsReportSum.Style.Font.Bold = true;
            this.tbStepsReportSum.Style.Font.Name = "Arial Narrow";
            this.tbStepsReportSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStepsReportSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStepsReportSum.TextWrap = true;
            this.tbStepsReportSum.Value = "= Sum(Fields.Steps)";
            //
            // tbActiveTimeReportSum
            //
            this.tbActiveTimeReportSum.Format = "{0:h:mm:ss}";
            this.tbActiveTimeReportSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.600316524505615D), Telerik.Reporting.Drawing.Unit.Inch(0.14756011962890625D));
            this.tbActiveTimeReportSum.Name = "tbActiveTimeReportSum";
            this.tbActiveTimeReportSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.7993245720863342D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbActiveTimeReportSum.Style.Font.Bold = true;
            this.tbActiveTimeReportSum.Style.Font.Name = "Arial Narrow";
            this.tbActiveTimeReportSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbActiveTimeReportSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbActiveTimeReportSum.TextWrap = true;
            this.tbActiveTimeReportSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime))" +
    "";
            //
            // tbMvpaReportSum
            //
            this.tbMvpaReportSum.Format = "{0:h:mm:ss}";
            this.tbMvpaReportSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.199442863464355D), Telerik.Reporting.Drawing.Unit.Inch(0.14847564697265625D));
            this.tbMvpaReportSum.Name = "tbMvpaReportSum";
            this.tbMvpaReportSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpaReportSum.Style.Font.Bold = true;
            this.tbMvpaReportSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpaReportSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpaReportSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbMvpaReportSum.TextWrap = true;
            this.tbMvpaReportSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA))";
            //
            // tbStepsReportAvg
            //
            this.tbStepsReportAvg.Format = "{0:N0}";
            this.tbStepsReportAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.000237941741943D), Telerik.Reporting.Drawing.Unit.Inch(0.14640656113624573D));
            this.tbStepsReportAvg.Name = "tbStepsReportAvg";
            this.tbStepsReportAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStepsReportAvg.Style.Font.Bold = true;
            this.tbStepsReportAvg.Style.Font.Italic = false;
            this.tbStepsReportAvg.Style.Font.Name = "Arial Narrow";
            this.tbStepsReportAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStepsReportAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStepsReportAvg.TextWrap = true;
            this.tbStepsReportAvg.Value = "=Sum(Fields.Steps) / Sum(Fields.Days)";
            //
            // tbActiveTimeReportAvg
            //
            this.tbActiveTimeReportAvg.Format = "{0:h:mm:ss}";
            this.tbActiveTimeReportAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.399720191955566D), Telerik.Reporting.Drawing.Unit.Inch(0.14640656113624573D));
            this.tbActiveTimeReportAvg.Name = "tbActiveTimeReportAvg";
            this.tbActiveTimeReportAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.7991675138473511D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbActiveTimeReportAvg.Style.Font.Bold = true;
            this.tbActiveTimeReportAvg.Style.Font.Italic = false;
            this.tbActiveTimeReportAvg.Style.Font.Name = "Arial Narrow";
            this.tbActiveTimeReportAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbActiveTimeReportAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbActiveTimeReportAvg.TextWrap = true;
            this.tbActiveTimeReportAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime) " +
    "/ Sum(Fields.Days))";
            //
            // tbMvpaReportAvg
            //
            this.tbMvpaReportAvg.Format = "{0:h:mm:ss}";
            this.tbMvpaReportAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.799519538879395D), Telerik.Reporting.Drawing.Unit.Inch(0.14847564697265625D));
            this.tbMvpaReportAvg.Name = "tbMvpaReportAvg";
            this.tbMvpaReportAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999991297721863D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpaReportAvg.Style.Font.Bold = true;
            this.tbMvpaReportAvg.Style.Font.Italic = false;
            this.tbMvpaReportAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpaReportAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpaReportAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbMvpaReportAvg.TextWrap = true;
            this.tbMvpaReportAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA) / Sum" +
    "(Fields.Days))";
            //
            // detail
            //
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Inch(0.2521621286869049D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbStudentDetail,
            this.tbTotStepsDetail,
            this.tbTotMvpaDetail,
            this.tbTotActiveTimeDetail,
            this.tbStudentNoDetail,
            this.tbInstructorNameDetail,
            this.tbGradeNameDetail,
            this.tbPeClassNameDetail,
            this.tbWorkoutsDetail,
            this.tbAvgSteps,
            this.tbAvgActiveTimeDetail,
            this.tbAvgMvpaDetail});
            this.detail.Name = "detail";
            //
            // tbStudentDetail
            //
            this.tbStudentDetail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.5001206398010254D), Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D));
            this.tbStudentDetail.Name = "tbStudentDetail";
            this.tbStudentDetail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.3999611139297485D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStudentDetail.Style.Font.Name = "Arial Narrow";
            this.tbStudentDetail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentDetail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentDetail.Value = "= Fields.Student";
            //
            // tbTotStepsDetail
            //
            this.tbTotStepsDetail.Format = "{0:N0}";
            this.tbTotStepsDetail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.400239944458008D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbTotStepsDetail.Name = "tbTotStepsDetail";
            this.tbTotStepsDetail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.599921703338623D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbTotStepsDetail.Style.Font.Name = "Arial Narrow";
            this.tbTotStepsDetail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbTotStepsDetail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbTotStepsDetail.TextWrap = false;
            this.tbTotStepsDetail.Value = "= Fields.Steps";
            //
            // tbTotMvpaDetail
            //
            this.tbTotMvpaDetail.Format = "{0:h:mm:ss}";
            this.tbTotMvpaDetail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.1995210647583D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbTotMvpaDetail.Name = "tbTotMvpaDetail";
            this.tbTotMvpaDetail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbTotMvpaDetail.Style.Font.Name = "Arial Narrow";
            this.tbTotMvpaDetail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbTotMvpaDetail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbTotMvpaDetail.TextWrap = true;
            this.tbTotMvpaDetail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA)";
            //
            // tbTotActiveTimeDetail
            //
            this.tbTotActiveTimeDetail.Format = "{0:h:mm:ss}";
            this.tbTotActiveTimeDetail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.600240230560303D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbTotActiveTimeDetail.Name = "tbTotActiveTimeDetail";
            this.tbTotActiveTimeDetail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.7994840741157532D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbTotActiveTimeDetail.Style.Font.Name = "Arial Narrow";
            this.tbTotActiveTimeDetail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbTotActiveTimeDetail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbTotActiveTimeDetail.TextWrap = true;
            this.tbTotActiveTimeDetail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.ActiveTime)";
            //
            // tbStudentNoDetail
            //
            this.tbStudentNoDetail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.900160789489746D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.tbStudentNoDetail.Name = "tbStudentNoDetail";
            this.tbStudentNoDetail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8998424410820007D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStudentNoDetail.Style.Font.Name = "Arial Narrow";
            this.tbStudentNoDetail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNoDetail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNoDetail.Value = "= Fields.StudentNo";
            //
            // tbInstructorNameDetail
            //
            this.tbInstructorNameDetail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0.00019931793212890625D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.tbInstructorNameDetail.Name = "tbInstructorNameDetail";
            this.tbInstructorNameDetail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999999523162842D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbInstructorNameDetail.Style.Font.Name = "Arial Narrow";
            this.tbInstructorNameDetail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbInstructorNameDetail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbInstructorNameDetail.Value = "= Fields.Instructor";
            //
            // tbGradeNameDetail
            //
            this.tbGradeNameDetail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.3001991510391235D), Telerik.Reporting.Drawing.Unit.Inch(0.00011809667194029316D));
            this.tbGradeNameDetail.Name = "tbGradeNameDetail";
            this.tbGradeNameDetail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.9998820424079895D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbGradeNameDetail.Style.Font.Name = "Arial Narrow";
            this.tbGradeNameDetail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbGradeNameDetail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbGradeNameDetail.Value = "= Fields.Grade";
            //
            // tbPeClassNameDetail
            //
            this.tbPeClassNameDetail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.3001599311828613D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.tbPeClassNameDetail.Name = "tbPeClassNameDetail";
            this.tbPeClassNameDetail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.1998814344406128D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbPeClassNameDetail.Style.Font.Name = "Arial Narrow";
            this.tbPeClassNameDetail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbPeClassNameDetail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbPeClassNameDetail.Value = "= Fields.PeClass";
            //
            // tbWorkoutsDetail
            //
            this.tbWorkoutsDetail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.800081253051758D), Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D));
            this.tbWorkoutsDetail.Name = "tbWorkoutsDetail";
            this.tbWorkoutsDetail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6000790596008301D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbWorkoutsDetail.Style.Font.Name = "Arial Narrow";
            this.tbWorkoutsDetail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbWorkoutsDetail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbWorkoutsDetail.Value = "= Fields.Days";
            //
            // tbAvgSteps
            //
            this.tbAvgSteps.Format = "{0:N0}";
            this.tbAvgSteps.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.000239849090576D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbAvgSteps.Name = "tbAvgSteps";
            this.tbAvgSteps.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.599921703338623D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbAvgSteps.Style.Font.Name = "Arial Narrow";
            this.tbAvgSteps.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbAvgSteps.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbAvgSteps.TextWrap = false;
            this.tbAvgSteps.Value = "= Fields.Steps / Fields.Days";
            //
            // tbAvgActiveTimeDetail
            //
            this.tbAvgActiveTimeDetail.Format = "{0:h:mm:ss}";
            this.tbAvgActiveTimeDetail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.39980411529541D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbAvgActiveTimeDetail.Name = "tbAvgActiveTimeDetail";
            this.tbAvgActiveTimeDetail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.7991636395454407D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbAvgActiveTimeDetail.Style.Font.Name = "Arial Narrow";
            this.tbAvgActiveTimeDetail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbAvgActiveTimeDetail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbAvgActiveTimeDetail.TextWrap = true;
            this.tbAvgActiveTimeDetail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.ActiveTime / Fi" +
    "elds.Days)";
            //
            // tbAvgMvpaDetail
            //
            this.tbAvgMvpaDetail.Format = "{0:h:mm:ss}";
            this.tbAvgMvpaDetail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.799601554870605D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbAvgMvpaDetail.Name = "tbAvgMvpaDetail";
            this.tbAvgMvpaDetail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbAvgMvpaDetail.Style.Font.Name = "Arial Narrow";
            this.tbAvgMvpaDetail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbAvgMvpaDetail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbAvgMvpaDetail.TextWrap = true;
            this.tbAvgMvpaDetail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA / Fields.Da" +
    "ys)";
            //
            // pageFooterSection1
            //
            this.pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Inch(0.3997621536254883D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbReportTime,
            this.tbPageNumber,
            this.tbDateRange});
            this.pageFooterSection1.Name = "pageFooterSection1";
            //
            // tbReportTime
            //
            this.tbReportTime.Format = "{0:g}";
            this.tbReportTime.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0.099761962890625D));
            this.tbReportTime.Name = "tbReportTime";
            this.tbReportTime.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.4998817443847656D), Telerik.Reporting.Drawing.Unit.Inch(0.2000001221895218D));
            this.tbReportTime.Style.Font.Name = "Arial Narrow";
            this.tbReportTime.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbReportTime.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbReportTime.Value = "= Now()";
            //
            // tbPageNumber
            //
            this.tbPageNumber.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.78561019897461D), Telerik.Reporting.Drawing.Unit.Inch(0.099761962890625D));
            this.tbPageNumber.Name = "tbPageNumber";
            this.tbPageNumber.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2000001668930054D), Telerik.Reporting.Drawing.Unit.Inch(0.2000001221895218D));
            this.tbPageNumber.Style.Font.Name = "Arial Narrow";
            this.tbPageNumber.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbPageNumber.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbPageNumber.Value = "=\"Page: \" + CStr(PageNumber)";
            //
            // tbDateRange
            //
            this.tbDateRange.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.300000190734863D), Telerik.Reporting.Drawing.Unit.Inch(0.089263916015625D));
            this.tbDateRange.Name = "tbDateRange";
            this.tbDateRange.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.689699411392212D), Telerik.Reporting.Drawing.Unit.Inch(0.2000001221895218D));
            this.tbDateRange.Style.Font.Name = "Arial Narrow";
            this.tbDateRange.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbDateRange.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.tbDateRange.Value = "From {Parameters.StartDate.Value} to {Parameters.EndDate.Value}";
            //
            // reportHeaderSection1
            //
            this.reportHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Inch(0.5D);
            this.reportHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbReportTitle});
            this.reportHeaderSection1.Name = "reportHeaderSection1";
            //
            // tbReportTitle
            //
            this.tbReportTitle.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D), Telerik.Reporting.Drawing.Unit.Inch(3.933906555175781E-05D));
            this.tbReportTitle.Name = "tbReportTitle";
            this.tbReportTitle.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(9.999920845031738D), Telerik.Reporting.Drawing.Unit.Inch(0.49996069073677063D));
            this.tbReportTitle.Style.Font.Bold = true;
            this.tbReportTitle.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(25D);
            this.tbReportTitle.Value = "Quick Summary Report";
            //
            // reportFooterSection1
            //
            this.reportFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Inch(0.49575456976890564D);
            this.reportFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbStepsReportSum,
            this.tbActiveTimeReportSum,
            this.tbMvpaReportSum,
            this.tbStepsReportAvg,
            this.tbActiveTimeReportAvg,
            this.tbMvpaReportAvg,
            this.tbWorkoutsReportSum,
            this.tbStudentNoSumHolder,
            this.tbPeClassSumHolder,
            this.tbStudentSumHolder,
            this.tbGradeSumHolder,
            this.tbInstructorSumHolder});
            this.reportFooterSection1.Name = "reportFooterSection1";
            //
            // tbWorkoutsReportSum
            //
            this.tbWorkoutsReportSum.Format = "{0:N0}";
            this.tbWorkoutsReportSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.80000114440918D), Telerik.Reporting.Drawing.Unit.Inch(0.14847564697265625D));
            this.tbWorkoutsReportSum.Name = "tbWorkoutsReportSum";
            this.tbWorkoutsReportSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5997618436813354D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbWorkoutsReportSum.Style.Font.Bold = true;
            this.tbWorkoutsReportSum.Style.Font.Name = "Arial Narrow";
            this.tbWorkoutsReportSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbWorkoutsReportSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbWorkoutsReportSum.TextWrap = true;
            this.tbWorkoutsReportSum.Value = "= Sum(Fields.Days)";
            //
            // tbStudentNoSumHolder
            //
            this.tbStudentNoSumHolder.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.900079250335693D), Telerik.Reporting.Drawing.Unit.Inch(0.14640656113624573D));
            this.tbStudentNoSumHolder.Name = "tbStudentNoSumHolder";
            this.tbStudentNoSumHolder.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8998424410820007D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStudentNoSumHolder.Style.Font.Name = "Arial Narrow";
            this.tbStudentNoSumHolder.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNoSumHolder.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNoSumHolder.Value = "";
            //
            // tbPeClassSumHolder
            //
            this.tbPeClassSumHolder.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.3001599311828613D), Telerik.Reporting.Drawing.Unit.Inch(0.14549103379249573D));
            this.tbPeClassSumHolder.Name = "tbPeClassSumHolder";
            this.tbPeClassSumHolder.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.1998814344406128D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbPeClassSumHolder.Style.Font.Name = "Arial Narrow";
            this.tbPeClassSumHolder.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbPeClassSumHolder.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbPeClassSumHolder.Value = "";
            //
            // tbStudentSumHolder
            //
            this.tbStudentSumHolder.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.500039577484131D), Telerik.Reporting.Drawing.Unit.Inch(0.14664459228515625D));
            this.tbStudentSumHolder.Name = "tbStudentSumHolder";
            this.tbStudentSumHolder.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.3999611139297485D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStudentSumHolder.Style.Font.Name = "Arial Narrow";
            this.tbStudentSumHolder.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentSumHolder.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentSumHolder.Value = "";
            //
            // tbGradeSumHolder
            //
            this.tbGradeSumHolder.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.300118088722229D), Telerik.Reporting.Drawing.Unit.Inch(0.14664459228515625D));
            this.tbGradeSumHolder.Name = "tbGradeSumHolder";
            this.tbGradeSumHolder.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.9999629855155945D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbGradeSumHolder.Style.Font.Name = "Arial Narrow";
            this.tbGradeSumHolder.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbGradeSumHolder.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbGradeSumHolder.Value = "";
            //
            // tbInstructorSumHolder
            //
            this.tbInstructorSumHolder.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D), Telerik.Reporting.Drawing.Unit.Inch(0.14664459228515625D));
            this.tbInstructorSumHolder.Name = "tbInstructorSumHolder";
            this.tbInstructorSumHolder.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999999523162842D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbInstructorSumHolder.Style.Font.Name = "Arial Narrow";
            this.tbInstructorSumHolder.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbInstructorSumHolder.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbInstructorSumHolder.Value = "";
            //
            // quickSumDataSource
            //
            this.quickSumDataSource.DataSource = typeof(QuaviMex.Reports.QuickSumData);
            this.quickSumDataSource.Name = "quickSumDataSource";
            //
            // QuickSumLayout
            //
            this.DataSource = this.quickSumDataSource;
            group.GroupFooter = this.groupFooterSection;
            group.GroupHeader = this.reportTitleHeaders;
            group.Name = "group";
            this.Groups.AddRange(new Telerik.Reporting.Group[] {
            group});
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.reportTitleHeaders,
            this.groupFooterSection,
            this.detail,
            this.pageFooterSection1,
            this.reportHeaderSection1,
            this.reportFooterSection1});
            this.Name = "QuickSumLayout";
            this.PageSettings.Landscape = true;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Inch(0.30000001192092896D), Telerik.Reporting.Drawing.Unit.Inch(0.30000001192092896D), Telerik.Reporting.Drawing.Unit.Inch(0.5D), Telerik.Reporting.Drawing.Unit.Inch(0.5D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PageSettings.PaperSize = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(8.5D), Telerik.Reporting.Drawing.Unit.Inch(11D));
            reportParameter1.Name = "StartDate";
            reportParameter2.Name = "EndDate";
            this.ReportParameters.Add(reportParameter1);
            this.ReportParameters.Add(reportParameter2);
            this.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Point(2D);
            styleRule1.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Point(2D);
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1});
            this.Width = Telerik.Reporting.Drawing.Unit.Inch(10.4D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
