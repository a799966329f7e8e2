namespace QuaviMex.Reports
{
    partial class ClassRosterLayout
    {
        private Telerik.Reporting.ObjectDataSource classRosterDataSource;
        private Telerik.Reporting.ReportHeaderSection reportHeaderSection1;
        private Telerik.Reporting.TextBox tbReportTitle;
        private Telerik.Reporting.GroupHeaderSection peClassGroupHeaderSection;
        private Telerik.Reporting.TextBox peClassNameDataTextBox;
        private Telerik.Reporting.GroupFooterSection peClassGroupFooterSection;
        private Telerik.Reporting.GroupHeaderSection labelsGroupHeaderSection;
        private Telerik.Reporting.TextBox studentNameCaptionTextBox;
        private Telerik.Reporting.TextBox pedNumberCaptionTextBox;
        private Telerik.Reporting.TextBox genderCaptionTextBox;
        private Telerik.Reporting.TextBox studentNumberCaptionTextBox;
        private Telerik.Reporting.GroupFooterSection labelsGroupFooterSection;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.TextBox studentNameDataTextBox;
        private Telerik.Reporting.TextBox pedNumberDataTextBox;
        private Telerik.Reporting.TextBox GenderDataTextBox;
        private Telerik.Reporting.TextBox StudentNumberDataTextBox;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.TextBox tbReportTime;
        private Telerik.Reporting.TextBox tbPageNumber;

        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.Group group1 = new Telerik.Reporting.Group();
            Telerik.Reporting.Group group2 = new Telerik.Reporting.Group();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule2 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule3 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule4 = new Telerik.Reporting.Drawing.StyleRule();
            this.classRosterDataSource = new Telerik.Reporting.ObjectDataSource();
            this.reportHeaderSection1 = new Telerik.Reporting.ReportHeaderSection();
            this.tbReportTitle = new Telerik.Reporting.TextBox();
            this.peClassGroupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.peClassNameDataTextBox = new Telerik.Reporting.TextBox();
            this.peClassGroupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.labelsGroupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.studentNameCaptionTextBox = new Telerik.Reporting.TextBox();
            this.pedNumberCaptionTextBox = new Telerik.Reporting.TextBox();
            this.genderCaptionTextBox = new Telerik.Reporting.TextBox();
            this.studentNumberCaptionTextBox = new Telerik.Reporting.TextBox();
            this.labelsGroupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.detail = new Telerik.Reporting.DetailSection();
            this.studentNameDataTextBox = new Telerik.Reporting.TextBox();
            this.pedNumberDataTextBox = new Telerik.Reporting.TextBox();
            this.GenderDataTextBox = new Telerik.Reporting.TextBox();
            this.StudentNumberDataTextBox = new Telerik.Reporting.TextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.tbReportTime = new Telerik.Reporting.TextBox();
            this.tbPageNumber = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            this.tbReportTitle.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbReportTitle.Name = "tbReportTitle";
            this.tbReportTitle.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(6.5D), Telerik.Reporting.Drawing.Unit.Inch(0.4D));
            this.tbReportTitle.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbReportTitle.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.tbReportTitle.StyleName = "Title";
            this.tbReportTitle.Value = "Class Roster";
            // 
            // peClassGroupHeaderSection
            // 
            this.peClassGroupHeaderSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.35D);
            this.peClassGroupHeaderSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.peClassNameDataTextBox});
            this.peClassGroupHeaderSection.Name = "peClassGroupHeaderSection";
            // 
            // peClassNameDataTextBox
            // 
            this.peClassNameDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0.05D));
            this.peClassNameDataTextBox.Name = "peClassNameDataTextBox";
            this.peClassNameDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(6.5D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.peClassNameDataTextBox.Style.Font.Bold = true;
            this.peClassNameDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.peClassNameDataTextBox.StyleName = "Data";
            this.peClassNameDataTextBox.Value = "= Fields.PeClassName";
            // 
            // peClassGroupFooterSection
            // 
            this.peClassGroupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.2D);
            this.peClassGroupFooterSection.Name = "peClassGroupFooterSection";
            // 
            // labelsGroupHeaderSection
            // 
            this.labelsGroupHeaderSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.3D);
            this.labelsGroupHeaderSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.studentNameCaptionTextBox,
            this.pedNumberCaptionTextBox,
            this.genderCaptionTextBox,
            this.studentNumberCaptionTextBox});
            this.labelsGroupHeaderSection.Name = "labelsGroupHeaderSection";
            this.labelsGroupHeaderSection.PrintOnEveryPage = true;
            // 
            // studentNameCaptionTextBox
            // 
            this.studentNameCaptionTextBox.CanGrow = true;
            this.studentNameCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0.05D));
            this.studentNameCaptionTextBox.Name = "studentNameCaptionTextBox";
            this.studentNameCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(3.0D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.studentNameCaptionTextBox.Style.Font.Bold = true;
            this.studentNameCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentNameCaptionTextBox.StyleName = "Caption";
            this.studentNameCaptionTextBox.Value = "Student";
            // 
            // pedNumberCaptionTextBox
            // 
            this.pedNumberCaptionTextBox.CanGrow = true;
            this.pedNumberCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.0D), Telerik.Reporting.Drawing.Unit.Inch(0.05D));
            this.pedNumberCaptionTextBox.Name = "pedNumberCaptionTextBox";
            this.pedNumberCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.1D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.pedNumberCaptionTextBox.Style.Font.Bold = true;
            this.pedNumberCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.pedNumberCaptionTextBox.StyleName = "Caption";
            this.pedNumberCaptionTextBox.Value = "Pedometer No";
            // 
            // genderCaptionTextBox
            // 
            this.genderCaptionTextBox.CanGrow = true;
            this.genderCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.1D), Telerik.Reporting.Drawing.Unit.Inch(0.05D));
            this.genderCaptionTextBox.Name = "genderCaptionTextBox";
            this.genderCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.1D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.genderCaptionTextBox.Style.Font.Bold = true;
            this.genderCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.genderCaptionTextBox.StyleName = "Caption";
            this.genderCaptionTextBox.Value = "Gender";
            // 
            // studentNumberCaptionTextBox
            // 
            this.studentNumberCaptionTextBox.CanGrow = true;
            this.studentNumberCaptionTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.2D), Telerik.Reporting.Drawing.Unit.Inch(0.05D));
            this.studentNumberCaptionTextBox.Name = "studentNumberCaptionTextBox";
            this.studentNumberCaptionTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.3D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.studentNumberCaptionTextBox.Style.Font.Bold = true;
            this.studentNumberCaptionTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentNumberCaptionTextBox.StyleName = "Caption";
            this.studentNumberCaptionTextBox.Value = "Student No";
            // 
            // labelsGroupFooterSection
            // 
            this.labelsGroupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.05D);
            this.labelsGroupFooterSection.Name = "labelsGroupFooterSection";
            this.labelsGroupFooterSection.Style.Visible = false;
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Inch(0.25D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.studentNameDataTextBox,
            this.pedNumberDataTextBox,
            this.GenderDataTextBox,
            this.StudentNumberDataTextBox});
            this.detail.Name = "detail";
            // 
            // studentNameDataTextBox
            // 
            this.studentNameDataTextBox.CanGrow = true;
            this.studentNameDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.studentNameDataTextBox.Name = "studentNameDataTextBox";
            this.studentNameDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(3.0D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.studentNameDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.studentNameDataTextBox.StyleName = "Data";
            this.studentNameDataTextBox.Value = "= Fields.StudentName";
            // 
            // pedNumberDataTextBox
            // 
            this.pedNumberDataTextBox.CanGrow = true;
            this.pedNumberDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.0D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.pedNumberDataTextBox.Name = "pedNumberDataTextBox";
            this.pedNumberDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.1D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.pedNumberDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.pedNumberDataTextBox.StyleName = "Data";
            this.pedNumberDataTextBox.Value = "= Fields.PedometerNumber";
            // 
            // GenderDataTextBox
            // 
            this.GenderDataTextBox.CanGrow = true;
            this.GenderDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.1D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.GenderDataTextBox.Name = "GenderDataTextBox";
            this.GenderDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.1D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.GenderDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.GenderDataTextBox.StyleName = "Data";
            this.GenderDataTextBox.Value = "= Fields.Gender";
            // 
            // StudentNumberDataTextBox
            // 
            this.StudentNumberDataTextBox.CanGrow = true;
            this.StudentNumberDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.2D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.StudentNumberDataTextBox.Name = "StudentNumberDataTextBox";
            this.StudentNumberDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.3D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.StudentNumberDataTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.StudentNumberDataTextBox.StyleName = "Data";
            this.StudentNumberDataTextBox.Value = "= Fields.StudentNumber";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Inch(0.3D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbReportTime,
            this.tbPageNumber});
            this.pageFooterSection1.Name = "pageFooterSection1";
            // 
            // tbReportTime
            // 
            this.tbReportTime.Format = "{0:g}";
            this.tbReportTime.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0.05D));
            this.tbReportTime.Name = "tbReportTime";
            this.tbReportTime.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.0D), Telerik.Reporting.Drawing.Unit.Inch(0.2D));
            this.tbReportTime.StyleName = "PageInfo";
            this.tbReportTime.Value = "= Now()";
            // 
            // tbPageNumber
            // 
            this.tbPageNumber.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.5D), Telerik.Reporting.Drawing.Unit.Inch(0.05D));
            this.tbPageNumber.Name = "tbPageNumber";
            this.tbPageNumber.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.0D), Telerik.Reporting.Drawing.Unit.Inch(0.2D));
            this.tbPageNumber.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbPageNumber.StyleName = "PageInfo";
            this.tbPageNumber.Value = "=\"Page: \" + CStr(PageNumber)";
            // 
            // classRosterDataSource
            // 
            this.classRosterDataSource.DataSource = typeof(QuaviMex.Reports.ClassRosterVM);
            this.classRosterDataSource.Name = "classRosterDataSource";
            // 
            // ClassRosterLayout
            // 
            this.DataSource = this.classRosterDataSource;
            group1.GroupFooter = this.peClassGroupFooterSection;
            group1.GroupHeader = this.peClassGroupHeaderSection;
            group1.Groupings.Add(new Telerik.Reporting.Grouping("=Fields.PeClassId"));
            group1.Name = "peClassGroup";
            group2.GroupFooter = this.labelsGroupFooterSection;
            group2.GroupHeader = this.labelsGroupHeaderSection;
            group2.Name = "labelsGroup";
            this.Groups.AddRange(new Telerik.Reporting.Group[] {
            group1,
            group2});
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.reportHeaderSection1,
            this.peClassGroupHeaderSection,
            this.peClassGroupFooterSection,
            this.labelsGroupHeaderSection,
            this.labelsGroupFooterSection,
            this.detail,
            this.pageFooterSection1});
            this.Name = "ClassRosterLayout";
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Inch(1D), Telerik.Reporting.Drawing.Unit.Inch(1D), Telerik.Reporting.Drawing.Unit.Inch(0.75D), Telerik.Reporting.Drawing.Unit.Inch(0.75D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Title")});
            styleRule1.Style.Color = System.Drawing.Color.Black;
            styleRule1.Style.Font.Bold = true;
            styleRule1.Style.Font.Name = "Tahoma";
            styleRule1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(18D);
            styleRule2.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Caption")});
            styleRule2.Style.Color = System.Drawing.Color.Black;
            styleRule2.Style.Font.Name = "Tahoma";
            styleRule2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            styleRule2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            styleRule3.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Data")});
            styleRule3.Style.Font.Name = "Tahoma";
            styleRule3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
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
            this.Width = Telerik.Reporting.Drawing.Unit.Inch(6.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
