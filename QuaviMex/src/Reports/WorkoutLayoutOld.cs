/*
 * Lays out a landscape Letter-size Telerik table report of workouts, one detail row per element of
 * the Item member of a DataList nested in DataAnalysisViewModel. Rows are grouped by ClassId and
 * then by StudentId inside an outer grouping-free group, whose header holds the caption row and
 * repeats on every page. Each time column passes its field through
 * ReportFunctions.ConvertSecondsToHMS. Most data boxes turn bold for TypeId 1 or 3 and italic for
 * TypeId 2 or 4.
 */
namespace QuaviMex.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    /// <summary>
    /// Summary description for WorkoutLayoutOld
    /// </summary>
    public class WorkoutLayoutOld : Telerik.Reporting.Report
    {
        /// <summary>
        /// Every section and text box field stays null until InitializeComponent runs, so that call
        /// must come first.
        /// </summary>
        public WorkoutLayoutOld()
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
            Telerik.Reporting.Drawing.FormattingRule formattingRule1 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule2 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule3 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule4 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule5 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule6 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule7 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule8 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule9 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule10 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule11 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule12 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule13 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule14 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule15 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule16 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule17 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule18 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule19 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule20 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule21 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule22 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule23 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule24 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule25 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule26 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule27 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule28 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Group group1 = new Telerik.Reporting.Group();
            Telerik.Reporting.Group group2 = new Telerik.Reporting.Group();
            Telerik.Reporting.Group group3 = new Telerik.Reporting.Group();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule2 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule3 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule4 = new Telerik.Reporting.Drawing.StyleRule();
            this.labelsGroupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.labelsGroupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.activeTimeCaptionTextBox = new Telerik.Reporting.TextBox();
            this.mvpaCaptionTextBox = new Telerik.Reporting.TextBox();
            this.mvpa100CaptionTextBox = new Telerik.Reporting.TextBox();
            this.mvpa110CaptionTextBox = new Telerik.Reporting.TextBox();
            this.mvpa120CaptionTextBox = new Telerik.Reporting.TextBox();
            this.mvpa130CaptionTextBox = new Telerik.Reporting.TextBox();
            this.mvpa140CaptionTextBox = new Telerik.Reporting.TextBox();
            this.mvpa80CaptionTextBox = new Telerik.Reporting.TextBox();
            this.mvpa90CaptionTextBox = new Telerik.Reporting.TextBox();
            this.titleCaptionTextBox = new Telerik.Reporting.TextBox();
            this.dateCaptionTextBox = new Telerik.Reporting.TextBox();
            this.timeCaptionTextBox = new Telerik.Reporting.TextBox();
            this.stepsCaptionTextBox = new Telerik.Reporting.TextBox();
            this.mvpa160CaptionTextBox = new Telerik.Reporting.TextBox();
            this.mvpa150CaptionTextBox = new Telerik.Reporting.TextBox();
            this.spmCaptionTextBox = new Telerik.Reporting.TextBox();
            this.groupFooterSection1 = new Telerik.Reporting.GroupFooterSection();
            this.groupHeaderSection1 = new Telerik.Reporting.GroupHeaderSection();
            this.groupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.groupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.workoutDataSource = new Telerik.Reporting.ObjectDataSource();
            this.pageHeader = new Telerik.Reporting.PageHeaderSection();
            this.pageFooter = new Telerik.Reporting.PageFooterSection();
            this.currentTimeTextBox = new Telerik.Reporting.TextBox();
            this.pageInfoTextBox = new Telerik.Reporting.TextBox();
            this.reportHeader = new Telerik.Reporting.ReportHeaderSection();
            this.titleTextBox = new Telerik.Reporting.TextBox();
            this.reportFooter = new Telerik.Reporting.ReportFooterSection();
            this.detail = new Telerik.Reporting.DetailSection();
            this.mvpaDataTextBox = new Telerik.Reporting.TextBox();
            this.mvpa120DataTextBox = new Telerik.Reporting.TextBox();
            this.mvpa130DataTextBox = new Telerik.Reporting.TextBox();
            this.mvpa90DataTextBox = new Telerik.Reporting.TextBox();
            this.timeDataTextBox = new Telerik.Reporting.TextBox();
            this.titleDataTextBox = new Telerik.Reporting.TextBox();
            this.dateDataTextBox = new Telerik.Reporting.TextBox();
            this.mvpa160DataTextBox = new Telerik.Reporting.TextBox();
            this.mvpa150DataTextBox = new Telerik.Reporting.TextBox();
            this.mvpa140DataTextBox = new Telerik.Reporting.TextBox();
            this.mvpa110DataTextBox = new Telerik.Reporting.TextBox();
            this.mvpa100DataTextBox = new Telerik.Reporting.TextBox();
            this.stepsDataTextBox = new Telerik.Reporting.TextBox();
            this.activeTimeDataTextBox = new Telerik.Reporting.TextBox();
            this.spmDataTextBox = new Telerik.Reporting.TextBox();
            this.mvpa80DataTextBox = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labelsGroupFooterSection
            // 
            this.labelsGroupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.28125D);
            this.labelsGroupFooterSection.Name = "labelsGroupFooterSection";
            this.labelsGroupFooterSection.Style.Visible = false;
            // 
            // labelsGroupHeaderSection
            // 
            this.labelsGroupHeaderSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.37904849648475647D);
            this.labelsGroupHeaderSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.activeTimeCaptionTextBox,
            this.mvpaCaptionTextBox,
            this.mvpa100CaptionTextBox,
            this.mvpa110CaptionTextBox,
            this.mvpa120CaptionTextBox,
            this.mvpa130CaptionTextBox,
            this.mvpa140CaptionTextBox,
            this.mvpa80CaptionTextBox,
            this.mvpa90CaptionTextBox,
            this.titleCaptionTextBox,
            this.dateCaptionTextBox,
            this.timeCaptionTextBox,
            this.stepsCaptionTextBox,
            this.mvpa160CaptionTextBox,
            this.mvpa150CaptionTextBox,
            this.spmCaptionTextBox});
            this.labelsGroupHeaderSection.Name = "labelsGroupHeaderSection";
            this.labelsGroupHeaderSection.PrintOnEveryPage = true;
            // 
            // activeTimeCaptionTextBox
            // 
            this.activeTimeCaptionTextBox.CanGrow = true;
            this.activeTimeCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.7695045471191406D), Telerik.Reporting.Drawing.Unit.Inch(0.06242116168141365D));
            this.activeTimeCaptionTextBox.Name = "activeTimeCaptionTextBox";
            this.activeTimeCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.activeTimeCaptionTextBox.Style.Font.Bold = true;
            this.activeTimeCaptionTextBox.Style.Font.Name = "Arial";
            this.activeTimeCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.activeTimeCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.activeTimeCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.activeTimeCaptionTextBox.StyleName = "Caption";
            this.activeTimeCaptionTextBox.Value = "Activity Time";
            // 
            // mvpaCaptionTextBox
            // 
            this.mvpaCaptionTextBox.CanGrow = true;
            this.mvpaCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.571588039398193D), Telerik.Reporting.Drawing.Unit.Inch(0.06226348876953125D));
            this.mvpaCaptionTextBox.Name = "mvpaCaptionTextBox";
            this.mvpaCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.mvpaCaptionTextBox.Style.Font.Bold = true;
            this.mvpaCaptionTextBox.Style.Font.Name = "Arial";
            this.mvpaCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.mvpaCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.mvpaCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.mvpaCaptionTextBox.StyleName = "Caption";
            this.mvpaCaptionTextBox.Value = "MVPA";
            // 
            // mvpa100CaptionTextBox
            // 
            this.mvpa100CaptionTextBox.CanGrow = true;
            this.mvpa100CaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.985836029052734D), Telerik.Reporting.Drawing.Unit.Inch(0.0623423270881176D));
            this.mvpa100CaptionTextBox.Name = "mvpa100CaptionTextBox";
            this.mvpa100CaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.mvpa100CaptionTextBox.Style.Font.Bold = true;
            this.mvpa100CaptionTextBox.Style.Font.Name = "Arial";
            this.mvpa100CaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.mvpa100CaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.mvpa100CaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.mvpa100CaptionTextBox.StyleName = "Caption";
            this.mvpa100CaptionTextBox.Value = "MVPA 100";
            // 
            // mvpa110CaptionTextBox
            // 
            this.mvpa110CaptionTextBox.CanGrow = true;
            this.mvpa110CaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.664947032928467D), Telerik.Reporting.Drawing.Unit.Inch(0.06226348876953125D));
            this.mvpa110CaptionTextBox.Name = "mvpa110CaptionTextBox";
            this.mvpa110CaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.mvpa110CaptionTextBox.Style.Font.Bold = true;
            this.mvpa110CaptionTextBox.Style.Font.Name = "Arial";
            this.mvpa110CaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.mvpa110CaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.mvpa110CaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.mvpa110CaptionTextBox.StyleName = "Caption";
            this.mvpa110CaptionTextBox.Value = "MVPA 110";
            // 
            // mvpa120CaptionTextBox
            // 
            this.mvpa120CaptionTextBox.CanGrow = true;
            this.mvpa120CaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.335025787353516D), Telerik.Reporting.Drawing.Unit.Inch(0.0623423270881176D));
            this.mvpa120CaptionTextBox.Name = "mvpa120CaptionTextBox";
            this.mvpa120CaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.mvpa120CaptionTextBox.Style.Font.Bold = true;
            this.mvpa120CaptionTextBox.Style.Font.Name = "Arial";
            this.mvpa120CaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.mvpa120CaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.mvpa120CaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.mvpa120CaptionTextBox.StyleName = "Caption";
            this.mvpa120CaptionTextBox.Value = "MVPA 120";
            // 
            // mvpa130CaptionTextBox
            // 
            this.mvpa130CaptionTextBox.CanGrow = true;
            this.mvpa130CaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.005105018615723D), Telerik.Reporting.Drawing.Unit.Inch(0.06226348876953125D));
            this.mvpa130CaptionTextBox.Name = "mvpa130CaptionTextBox";
            this.mvpa130CaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.mvpa130CaptionTextBox.Style.Font.Bold = true;
            this.mvpa130CaptionTextBox.Style.Font.Name = "Arial";
            this.mvpa130CaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.mvpa130CaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.mvpa130CaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.mvpa130CaptionTextBox.StyleName = "Caption";
            this.mvpa130CaptionTextBox.Value = "MVPA 130";
            // 
            // mvpa140CaptionTextBox
            // 
            this.mvpa140CaptionTextBox.CanGrow = true;
            this.mvpa140CaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.675183296203613D), Telerik.Reporting.Drawing.Unit.Inch(0.0623423270881176D));
            this.mvpa140CaptionTextBox.Name = "mvpa140CaptionTextBox";
            this.mvpa140CaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.mvpa140CaptionTextBox.Style.Font.Bold = true;
            this.mvpa140CaptionTextBox.Style.Font.Name = "Arial";
            this.mvpa140CaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.mvpa140CaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.mvpa140CaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.mvpa140CaptionTextBox.StyleName = "Caption";
            this.mvpa140CaptionTextBox.Value = "MVPA 140";
            // 
            // mvpa80CaptionTextBox
            // 
            this.mvpa80CaptionTextBox.CanGrow = true;
            this.mvpa80CaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.6456780433654785D), Telerik.Reporting.Drawing.Unit.Inch(0.0623423270881176D));
            this.mvpa80CaptionTextBox.Name = "mvpa80CaptionTextBox";
            this.mvpa80CaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.mvpa80CaptionTextBox.Style.Font.Bold = true;
            this.mvpa80CaptionTextBox.Style.Font.Name = "Arial";
            this.mvpa80CaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.mvpa80CaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.mvpa80CaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.mvpa80CaptionTextBox.StyleName = "Caption";
            this.mvpa80CaptionTextBox.Value = "MVPA 80";
            // 
            // mvpa90CaptionTextBox
            // 
            this.mvpa90CaptionTextBox.CanGrow = true;
            this.mvpa90CaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.3157572746276855D), Telerik.Reporting.Drawing.Unit.Inch(0.06226348876953125D));
            this.mvpa90CaptionTextBox.Name = "mvpa90CaptionTextBox";
            this.mvpa90CaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.mvpa90CaptionTextBox.Style.Font.Bold = true;
            this.mvpa90CaptionTextBox.Style.Font.Name = "Arial";
            this.mvpa90CaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.mvpa90CaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.mvpa90CaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.mvpa90CaptionTextBox.StyleName = "Caption";
            this.mvpa90CaptionTextBox.Value = "MVPA 90";
            // 
            // titleCaptionTextBox
            // 
            this.titleCaptionTextBox.CanGrow = true;
            this.titleCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0.02083333395421505D), Telerik.Reporting.Drawing.Unit.Inch(0.062381744384765625D));
            this.titleCaptionTextBox.Name = "titleCaptionTextBox";
            this.titleCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.859763503074646D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.titleCaptionTextBox.Style.Font.Bold = true;
            this.titleCaptionTextBox.Style.Font.Name = "Arial";
            this.titleCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.titleCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.titleCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.titleCaptionTextBox.StyleName = "Caption";
            this.titleCaptionTextBox.Value = "Title";
            // 
            // dateCaptionTextBox
            // 
            this.dateCaptionTextBox.CanGrow = true;
            this.dateCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.8806756734848022D), Telerik.Reporting.Drawing.Unit.Inch(0.0623423270881176D));
            this.dateCaptionTextBox.Name = "dateCaptionTextBox";
            this.dateCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5998424887657166D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.dateCaptionTextBox.Style.Font.Bold = true;
            this.dateCaptionTextBox.Style.Font.Name = "Arial";
            this.dateCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.dateCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.dateCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.dateCaptionTextBox.StyleName = "Caption";
            this.dateCaptionTextBox.Value = "Date";
            // 
            // timeCaptionTextBox
            // 
            this.timeCaptionTextBox.CanGrow = true;
            this.timeCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.4805967807769775D), Telerik.Reporting.Drawing.Unit.Inch(0.06242116168141365D));
            this.timeCaptionTextBox.Name = "timeCaptionTextBox";
            this.timeCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6187500357627869D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.timeCaptionTextBox.Style.Font.Bold = true;
            this.timeCaptionTextBox.Style.Font.Name = "Arial";
            this.timeCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.timeCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.timeCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.timeCaptionTextBox.StyleName = "Caption";
            this.timeCaptionTextBox.Value = "Time";
            // 
            // stepsCaptionTextBox
            // 
            this.stepsCaptionTextBox.CanGrow = true;
            this.stepsCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.0994255542755127D), Telerik.Reporting.Drawing.Unit.Inch(0.06242116168141365D));
            this.stepsCaptionTextBox.Name = "stepsCaptionTextBox";
            this.stepsCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.stepsCaptionTextBox.Style.Font.Bold = true;
            this.stepsCaptionTextBox.Style.Font.Name = "Arial";
            this.stepsCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.stepsCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.stepsCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.stepsCaptionTextBox.StyleName = "Caption";
            this.stepsCaptionTextBox.Value = "Steps";
            // 
            // mvpa160CaptionTextBox
            // 
            this.mvpa160CaptionTextBox.CanGrow = true;
            this.mvpa160CaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.012005805969238D), Telerik.Reporting.Drawing.Unit.Inch(0.0623423270881176D));
            this.mvpa160CaptionTextBox.Name = "mvpa160CaptionTextBox";
            this.mvpa160CaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6666263937950134D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.mvpa160CaptionTextBox.Style.Font.Bold = true;
            this.mvpa160CaptionTextBox.Style.Font.Name = "Arial";
            this.mvpa160CaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.mvpa160CaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.mvpa160CaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.mvpa160CaptionTextBox.StyleName = "Caption";
            this.mvpa160CaptionTextBox.Value = "MVPA 160";
            // 
            // mvpa150CaptionTextBox
            // 
            this.mvpa150CaptionTextBox.CanGrow = true;
            this.mvpa150CaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(10.345261573791504D), Telerik.Reporting.Drawing.Unit.Inch(0.0623423270881176D));
            this.mvpa150CaptionTextBox.Name = "mvpa150CaptionTextBox";
            this.mvpa150CaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6666666865348816D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.mvpa150CaptionTextBox.Style.Font.Bold = true;
            this.mvpa150CaptionTextBox.Style.Font.Name = "Arial";
            this.mvpa150CaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.mvpa150CaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.mvpa150CaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.mvpa150CaptionTextBox.StyleName = "Caption";
            this.mvpa150CaptionTextBox.Value = "MVPA 150";
            // 
            // spmCaptionTextBox
            // 
            this.spmCaptionTextBox.CanGrow = true;
            this.spmCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.246431827545166D), Telerik.Reporting.Drawing.Unit.Inch(0.06242116168141365D));
            this.spmCaptionTextBox.Name = "spmCaptionTextBox";
            this.spmCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.38875001668930054D), Telerik.Reporting.Drawing.Unit.Inch(0.3166273236274719D));
            this.spmCaptionTextBox.Style.Font.Bold = true;
            this.spmCaptionTextBox.Style.Font.Name = "Arial";
            this.spmCaptionTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.spmCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.spmCaptionTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.spmCaptionTextBox.StyleName = "Caption";
            this.spmCaptionTextBox.Value = "SPM";
            // 
            // groupFooterSection1
            // 
            this.groupFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Inch(0.15625D);
            this.groupFooterSection1.Name = "groupFooterSection1";
            // 
            // groupHeaderSection1
            // 
            this.groupHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Inch(0.0520833320915699D);
            this.groupHeaderSection1.Name = "groupHeaderSection1";
            // 
            // groupFooterSection
            // 
            this.groupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.0520833320915699D);
            this.groupFooterSection.Name = "groupFooterSection";
            // 
            // groupHeaderSection
            // 
            this.groupHeaderSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.0520833320915699D);
            this.groupHeaderSection.Name = "groupHeaderSection";
            // 
            // workoutDataSource
            // 
            this.workoutDataSource.DataMember = "Item";
            this.workoutDataSource.DataSource = "QuaviMex.ViewModels.DataAnalysisViewModel+DataList, QuaviMex, Version=1.0.0.0" +
    ", Culture=neutral, PublicKeyToken=null";
            this.workoutDataSource.Name = "workoutDataSource";
            // 
            // pageHeader
            // 
            this.pageHeader.Height = Telerik.Reporting.Drawing.Unit.Inch(0.0520833320915699D);
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.Height = Telerik.Reporting.Drawing.Unit.Inch(0.40000003576278687D);
            this.pageFooter.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.currentTimeTextBox,
            this.pageInfoTextBox});
            this.pageFooter.Name = "pageFooter";
            // 
            // currentTimeTextBox
            // 
            this.currentTimeTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0.010416666977107525D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.currentTimeTextBox.Name = "currentTimeTextBox";
            this.currentTimeTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(3.1979167461395264D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.currentTimeTextBox.StyleName = "PageInfo";
            this.currentTimeTextBox.Value = "=NOW()";
            // 
            // pageInfoTextBox
            // 
            this.pageInfoTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.302043914794922D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.pageInfoTextBox.Name = "pageInfoTextBox";
            this.pageInfoTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(3.1979167461395264D), Telerik.Reporting.Drawing.Unit.Inch(0.4000000059604645D));
            this.pageInfoTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.pageInfoTextBox.StyleName = "PageInfo";
            this.pageInfoTextBox.Value = "=PageNumber";
            // 
            // reportHeader
            // 
            this.reportHeader.Height = Telerik.Reporting.Drawing.Unit.Inch(0.3020833730697632D);
            this.reportHeader.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.titleTextBox});
            this.reportHeader.Name = "reportHeader";
            // 
            // titleTextBox
            // 
            this.titleTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0.010456085205078125D), Telerik.Reporting.Drawing.Unit.Inch(0.010416666977107525D));
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(9.500000953674316D), Telerik.Reporting.Drawing.Unit.Inch(0.2812500298023224D));
            this.titleTextBox.Style.Font.Name = "Arial";
            this.titleTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.titleTextBox.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.titleTextBox.StyleName = "Title";
            this.titleTextBox.Value = "Workouts Report";
            // 
            // reportFooter
            // 
            this.reportFooter.Height = Telerik.Reporting.Drawing.Unit.Inch(0.28125D);
            this.reportFooter.Name = "reportFooter";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Inch(0.18358971178531647D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.mvpaDataTextBox,
            this.mvpa120DataTextBox,
            this.mvpa130DataTextBox,
            this.mvpa90DataTextBox,
            this.timeDataTextBox,
            this.titleDataTextBox,
            this.dateDataTextBox,
            this.mvpa160DataTextBox,
            this.mvpa150DataTextBox,
            this.mvpa140DataTextBox,
            this.mvpa110DataTextBox,
            this.mvpa100DataTextBox,
            this.stepsDataTextBox,
            this.activeTimeDataTextBox,
            this.spmDataTextBox,
            this.mvpa80DataTextBox});
            this.detail.Name = "detail";
            // 
            // mvpaDataTextBox
            // 
            this.mvpaDataTextBox.CanGrow = true;
            formattingRule1.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId = 1 OR Fields.TypeId = 3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule1.Style.Font.Bold = true;
            formattingRule1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule2.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 OR Fields.TypeId = 4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule2.Style.Font.Italic = true;
            formattingRule2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpaDataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule1,
            formattingRule2});
            this.mvpaDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.569583415985107D), Telerik.Reporting.Drawing.Unit.Inch(0.002756277797743678D));
            this.mvpaDataTextBox.Name = "mvpaDataTextBox";
            this.mvpaDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.mvpaDataTextBox.Style.Font.Name = "Arial";
            this.mvpaDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpaDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.mvpaDataTextBox.StyleName = "Data";
            this.mvpaDataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA)";
            // 
            // mvpa120DataTextBox
            // 
            this.mvpa120DataTextBox.CanGrow = true;
            formattingRule3.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId=3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule3.Style.Font.Bold = true;
            formattingRule3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule4.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule4.Style.Font.Italic = true;
            formattingRule4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa120DataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule3,
            formattingRule4});
            this.mvpa120DataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.335025787353516D), Telerik.Reporting.Drawing.Unit.Inch(0.002756277797743678D));
            this.mvpa120DataTextBox.Name = "mvpa120DataTextBox";
            this.mvpa120DataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.mvpa120DataTextBox.Style.Font.Name = "Arial";
            this.mvpa120DataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa120DataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.mvpa120DataTextBox.StyleName = "Data";
            this.mvpa120DataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA120)";
            // 
            // mvpa130DataTextBox
            // 
            this.mvpa130DataTextBox.CanGrow = true;
            formattingRule5.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId=3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule5.Style.Font.Bold = true;
            formattingRule5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule6.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule6.Style.Font.Italic = true;
            formattingRule6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa130DataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule5,
            formattingRule6});
            this.mvpa130DataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.005104064941406D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.mvpa130DataTextBox.Name = "mvpa130DataTextBox";
            this.mvpa130DataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.mvpa130DataTextBox.Style.Font.Name = "Arial";
            this.mvpa130DataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa130DataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.mvpa130DataTextBox.StyleName = "Data";
            this.mvpa130DataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA130)";
            // 
            // mvpa90DataTextBox
            // 
            this.mvpa90DataTextBox.CanGrow = true;
            formattingRule7.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId=3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule7.Style.Font.Bold = true;
            formattingRule7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule8.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule8.Style.Font.Italic = true;
            formattingRule8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa90DataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule7,
            formattingRule8});
            this.mvpa90DataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.3157572746276855D), Telerik.Reporting.Drawing.Unit.Inch(0.002756277797743678D));
            this.mvpa90DataTextBox.Name = "mvpa90DataTextBox";
            this.mvpa90DataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.mvpa90DataTextBox.Style.Font.Name = "Arial";
            this.mvpa90DataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa90DataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.mvpa90DataTextBox.StyleName = "Data";
            this.mvpa90DataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA90)";
            // 
            // timeDataTextBox
            // 
            this.timeDataTextBox.CanGrow = true;
            formattingRule9.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId = 3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule9.Style.Font.Bold = true;
            formattingRule9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule10.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule10.Style.Font.Italic = true;
            formattingRule10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.timeDataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule9,
            formattingRule10});
            this.timeDataTextBox.Format = "{0:t}";
            this.timeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.4805967807769775D), Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D));
            this.timeDataTextBox.Name = "timeDataTextBox";
            this.timeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6187500357627869D), Telerik.Reporting.Drawing.Unit.Inch(0.16267751157283783D));
            this.timeDataTextBox.Style.Font.Name = "Arial";
            this.timeDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.timeDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.timeDataTextBox.StyleName = "Data";
            this.timeDataTextBox.Value = "=Fields.ReadTime";
            // 
            // titleDataTextBox
            // 
            this.titleDataTextBox.CanGrow = true;
            this.titleDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0.02083333395421505D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.titleDataTextBox.Name = "titleDataTextBox";
            this.titleDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.859763503074646D), Telerik.Reporting.Drawing.Unit.Inch(0.16267751157283783D));
            this.titleDataTextBox.Style.Font.Name = "Arial";
            this.titleDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.titleDataTextBox.StyleName = "Data";
            this.titleDataTextBox.TextWrap = false;
            this.titleDataTextBox.Value = "=Fields.Title";
            // 
            // dateDataTextBox
            // 
            this.dateDataTextBox.CanGrow = true;
            this.dateDataTextBox.Format = "{0:MM/dd/yy}";
            this.dateDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.8806756734848022D), Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D));
            this.dateDataTextBox.Name = "dateDataTextBox";
            this.dateDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5998424887657166D), Telerik.Reporting.Drawing.Unit.Inch(0.16267751157283783D));
            this.dateDataTextBox.Style.Font.Name = "Arial";
            this.dateDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.dateDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.dateDataTextBox.StyleName = "Data";
            this.dateDataTextBox.Value = "=Fields.ReadDate";
            // 
            // mvpa160DataTextBox
            // 
            this.mvpa160DataTextBox.CanGrow = true;
            formattingRule11.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId=3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule11.Style.Font.Bold = true;
            formattingRule11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule12.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule12.Style.Font.Italic = true;
            formattingRule12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa160DataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule11,
            formattingRule12});
            this.mvpa160DataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.015339851379395D), Telerik.Reporting.Drawing.Unit.Inch(0.002756277797743678D));
            this.mvpa160DataTextBox.Name = "mvpa160DataTextBox";
            this.mvpa160DataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6632925271987915D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.mvpa160DataTextBox.Style.Font.Name = "Arial";
            this.mvpa160DataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa160DataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.mvpa160DataTextBox.StyleName = "Data";
            this.mvpa160DataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA160)";
            // 
            // mvpa150DataTextBox
            // 
            this.mvpa150DataTextBox.CanGrow = true;
            formattingRule13.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId=3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule13.Style.Font.Bold = true;
            formattingRule13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule14.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule14.Style.Font.Italic = true;
            formattingRule14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa150DataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule13,
            formattingRule14});
            this.mvpa150DataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(10.345261573791504D), Telerik.Reporting.Drawing.Unit.Inch(0.002756277797743678D));
            this.mvpa150DataTextBox.Name = "mvpa150DataTextBox";
            this.mvpa150DataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.mvpa150DataTextBox.Style.Font.Name = "Arial";
            this.mvpa150DataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa150DataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.mvpa150DataTextBox.StyleName = "Data";
            this.mvpa150DataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA150)";
            // 
            // mvpa140DataTextBox
            // 
            this.mvpa140DataTextBox.CanGrow = true;
            formattingRule15.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId=3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule15.Style.Font.Bold = true;
            formattingRule15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule16.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule16.Style.Font.Italic = true;
            formattingRule16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa140DataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule15,
            formattingRule16});
            this.mvpa140DataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.675183296203613D), Telerik.Reporting.Drawing.Unit.Inch(0.002756277797743678D));
            this.mvpa140DataTextBox.Name = "mvpa140DataTextBox";
            this.mvpa140DataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.mvpa140DataTextBox.Style.Font.Name = "Arial";
            this.mvpa140DataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa140DataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.mvpa140DataTextBox.StyleName = "Data";
            this.mvpa140DataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA140)";
            // 
            // mvpa110DataTextBox
            // 
            this.mvpa110DataTextBox.CanGrow = true;
            formattingRule17.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId=3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule17.Style.Font.Bold = true;
            formattingRule17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule18.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule18.Style.Font.Italic = true;
            formattingRule18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa110DataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule17,
            formattingRule18});
            this.mvpa110DataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.664947032928467D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.mvpa110DataTextBox.Name = "mvpa110DataTextBox";
            this.mvpa110DataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.mvpa110DataTextBox.Style.Font.Name = "Arial";
            this.mvpa110DataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa110DataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.mvpa110DataTextBox.StyleName = "Data";
            this.mvpa110DataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA110)";
            // 
            // mvpa100DataTextBox
            // 
            this.mvpa100DataTextBox.CanGrow = true;
            formattingRule19.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId=3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule19.Style.Font.Bold = true;
            formattingRule19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule20.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule20.Style.Font.Italic = true;
            formattingRule20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa100DataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule19,
            formattingRule20});
            this.mvpa100DataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.985836029052734D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.mvpa100DataTextBox.Name = "mvpa100DataTextBox";
            this.mvpa100DataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.mvpa100DataTextBox.Style.Font.Name = "Arial";
            this.mvpa100DataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa100DataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.mvpa100DataTextBox.StyleName = "Data";
            this.mvpa100DataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA100)";
            // 
            // stepsDataTextBox
            // 
            this.stepsDataTextBox.CanGrow = true;
            formattingRule21.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId=3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule21.Style.Font.Bold = true;
            formattingRule21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule22.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule22.Style.Font.Italic = true;
            formattingRule22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.stepsDataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule21,
            formattingRule22});
            this.stepsDataTextBox.Format = "{0:N0}";
            this.stepsDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.0994255542755127D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.stepsDataTextBox.Name = "stepsDataTextBox";
            this.stepsDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.stepsDataTextBox.Style.Font.Name = "Arial";
            this.stepsDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.stepsDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.stepsDataTextBox.StyleName = "Data";
            this.stepsDataTextBox.Value = "=Fields.Steps";
            // 
            // activeTimeDataTextBox
            // 
            this.activeTimeDataTextBox.CanGrow = true;
            formattingRule23.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule23.Style.Font.Italic = true;
            formattingRule23.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule24.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId=3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule24.Style.Font.Bold = true;
            formattingRule24.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.activeTimeDataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule23,
            formattingRule24});
            this.activeTimeDataTextBox.KeepTogether = false;
            this.activeTimeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.7695045471191406D), Telerik.Reporting.Drawing.Unit.Inch(0.0027170181274414062D));
            this.activeTimeDataTextBox.Name = "activeTimeDataTextBox";
            this.activeTimeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.7999997735023499D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.activeTimeDataTextBox.Style.Font.Name = "Arial";
            this.activeTimeDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.activeTimeDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.activeTimeDataTextBox.StyleName = "Data";
            this.activeTimeDataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.ActiveTime)";
            // 
            // spmDataTextBox
            // 
            this.spmDataTextBox.CanGrow = true;
            formattingRule25.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId = 1 OR Fields.TypeId = 3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule25.Style.Font.Bold = true;
            formattingRule25.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule26.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 OR Fields.TypeId = 4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule26.Style.Font.Italic = true;
            formattingRule26.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.spmDataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule25,
            formattingRule26});
            this.spmDataTextBox.Culture = new System.Globalization.CultureInfo("");
            this.spmDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.246431827545166D), Telerik.Reporting.Drawing.Unit.Inch(0.010416666977107525D));
            this.spmDataTextBox.Name = "spmDataTextBox";
            this.spmDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.38875001668930054D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.spmDataTextBox.Style.Font.Name = "Arial";
            this.spmDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.spmDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.spmDataTextBox.StyleName = "Data";
            this.spmDataTextBox.Value = "= Fields.Spm";
            // 
            // mvpa80DataTextBox
            // 
            this.mvpa80DataTextBox.CanGrow = true;
            formattingRule27.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=1 or Fields.TypeId=3", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule27.Style.Font.Bold = true;
            formattingRule27.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule28.Filters.Add(new Telerik.Reporting.Filter("Fields.TypeId=2 or Fields.TypeId=4", Telerik.Reporting.FilterOperator.Equal, "true"));
            formattingRule28.Style.Font.Italic = true;
            formattingRule28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa80DataTextBox.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule27,
            formattingRule28});
            this.mvpa80DataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.64567756652832D), Telerik.Reporting.Drawing.Unit.Inch(0.010416666977107525D));
            this.mvpa80DataTextBox.Name = "mvpa80DataTextBox";
            this.mvpa80DataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6700000166893005D), Telerik.Reporting.Drawing.Unit.Inch(0.1599999964237213D));
            this.mvpa80DataTextBox.Style.Font.Name = "Arial";
            this.mvpa80DataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.mvpa80DataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.mvpa80DataTextBox.StyleName = "Data";
            this.mvpa80DataTextBox.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA80)";
            // 
            // WorkoutLayoutOld
            // 
            this.DataSource = this.workoutDataSource;
            group1.GroupFooter = this.labelsGroupFooterSection;
            group1.GroupHeader = this.labelsGroupHeaderSection;
            group1.Name = "labelsGroup";
            group2.GroupFooter = this.groupFooterSection1;
            group2.GroupHeader = this.groupHeaderSection1;
            group2.Groupings.Add(new Telerik.Reporting.Grouping("=Fields.ClassId"));
            group2.Name = "groupClass";
            group3.GroupFooter = this.groupFooterSection;
            group3.GroupHeader = this.groupHeaderSection;
            group3.Groupings.Add(new Telerik.Reporting.Grouping("=Fields.StudentId"));
            group3.Name = "groupStudent";
            this.Groups.AddRange(new Telerik.Reporting.Group[] {
            group1,
            group2,
            group3});
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.labelsGroupHeaderSection,
            this.labelsGroupFooterSection,
            this.groupHeaderSection1,
            this.groupFooterSection1,
            this.groupHeaderSection,
            this.groupFooterSection,
            this.pageHeader,
            this.pageFooter,
            this.reportHeader,
            this.reportFooter,
            this.detail});
            this.Name = "WorkoutLayout1";
            this.PageSettings.Landscape = true;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Inch(0.75D), Telerik.Reporting.Drawing.Unit.Inch(0.75D), Telerik.Reporting.Drawing.Unit.Inch(0.5D), Telerik.Reporting.Drawing.Unit.Inch(0.5D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Title")});
            styleRule1.Style.Color = System.Drawing.Color.Black;
            styleRule1.Style.Font.Bold = true;
            styleRule1.Style.Font.Italic = false;
            styleRule1.Style.Font.Name = "Tahoma";
            styleRule1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(18D);
            styleRule1.Style.Font.Strikeout = false;
            styleRule1.Style.Font.Underline = false;
            styleRule2.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Caption")});
            styleRule2.Style.Color = System.Drawing.Color.Black;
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
            this.Width = Telerik.Reporting.Drawing.Unit.Inch(11.68533992767334D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

        /// <summary>
        /// The data source names its type by an assembly-qualified string, so renaming that class
        /// or its Item member breaks binding only when the report runs.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource workoutDataSource;
        /// <summary>
        /// Each caption box here shares its X position and width with a data box in the detail
        /// section, so moving or resizing a column means changing both boxes.
        /// </summary>
        private Telerik.Reporting.GroupHeaderSection labelsGroupHeaderSection;
        private Telerik.Reporting.TextBox activeTimeCaptionTextBox;
        private Telerik.Reporting.TextBox mvpaCaptionTextBox;
        private Telerik.Reporting.TextBox mvpa100CaptionTextBox;
        private Telerik.Reporting.TextBox mvpa110CaptionTextBox;
        private Telerik.Reporting.TextBox mvpa120CaptionTextBox;
        private Telerik.Reporting.TextBox mvpa130CaptionTextBox;
        private Telerik.Reporting.TextBox mvpa140CaptionTextBox;
        private Telerik.Reporting.TextBox mvpa150CaptionTextBox;
        private Telerik.Reporting.TextBox mvpa160CaptionTextBox;
        private Telerik.Reporting.TextBox mvpa80CaptionTextBox;
        private Telerik.Reporting.TextBox mvpa90CaptionTextBox;
        private Telerik.Reporting.TextBox dateCaptionTextBox;
        private Telerik.Reporting.TextBox timeCaptionTextBox;
        private Telerik.Reporting.TextBox stepsCaptionTextBox;
        private Telerik.Reporting.TextBox titleCaptionTextBox;
        private Telerik.Reporting.GroupFooterSection labelsGroupFooterSection;
        private Telerik.Reporting.PageHeaderSection pageHeader;
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox currentTimeTextBox;
        private Telerik.Reporting.TextBox pageInfoTextBox;
        private Telerik.Reporting.ReportHeaderSection reportHeader;
        private Telerik.Reporting.TextBox titleTextBox;
        private Telerik.Reporting.ReportFooterSection reportFooter;
        private Telerik.Reporting.DetailSection detail;
        /// <summary>
        /// This box lists its italic rule before its bold one, unlike the others; the TypeId
        /// conditions never overlap, so the order has no effect.
        /// </summary>
        private Telerik.Reporting.TextBox activeTimeDataTextBox;
        private Telerik.Reporting.TextBox mvpaDataTextBox;
        private Telerik.Reporting.TextBox mvpa100DataTextBox;
        private Telerik.Reporting.TextBox mvpa110DataTextBox;
        private Telerik.Reporting.TextBox mvpa120DataTextBox;
        private Telerik.Reporting.TextBox mvpa130DataTextBox;
        private Telerik.Reporting.TextBox mvpa140DataTextBox;
        private Telerik.Reporting.TextBox mvpa150DataTextBox;
        private Telerik.Reporting.TextBox mvpa160DataTextBox;
        private Telerik.Reporting.TextBox mvpa80DataTextBox;
        private Telerik.Reporting.TextBox mvpa90DataTextBox;
        private Telerik.Reporting.TextBox dateDataTextBox;
        private Telerik.Reporting.TextBox timeDataTextBox;
        /// <summary>
        /// N0 adds group separators and drops decimals, so 12345 shows as 12,345 in an English
        /// culture.
        /// </summary>
        private Telerik.Reporting.TextBox stepsDataTextBox;
        private Telerik.Reporting.TextBox titleDataTextBox;
        /// <summary>
        /// These two thin, empty sections wrap each StudentId group, and the pair suffixed 1 wraps
        /// each ClassId group, leaving small gaps between groups.
        /// </summary>
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection;
        private Telerik.Reporting.GroupFooterSection groupFooterSection;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection1;
        private Telerik.Reporting.GroupFooterSection groupFooterSection1;
        private Telerik.Reporting.TextBox spmCaptionTextBox;
        private Telerik.Reporting.TextBox spmDataTextBox;

    }
}
