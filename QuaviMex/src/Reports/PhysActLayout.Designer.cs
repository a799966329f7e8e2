namespace QuaviMex.Reports
{
    partial class PhysActLayout
    {
        private Telerik.Reporting.ObjectDataSource objDataSrcPhysAct;
        private Telerik.Reporting.GroupHeaderSection labelsGroupHeaderSection;
        private Telerik.Reporting.TextBox tbTitle;
        private Telerik.Reporting.TextBox tbRptDescription;
        private Telerik.Reporting.GroupFooterSection labelsGroupFooterSection;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.TextBox activeTimeDataTextBox;
        private Telerik.Reporting.TextBox tbDaysMeasuredLabel;
        private Telerik.Reporting.TextBox tbGradeLabel;
        private Telerik.Reporting.TextBox tbInstructorLabel;
        private Telerik.Reporting.TextBox mVPADataTextBox;
        private Telerik.Reporting.TextBox tbSteps;
        private Telerik.Reporting.TextBox tbStudentLabel;
        private Telerik.Reporting.TextBox tbDateRange;
        private Telerik.Reporting.PictureBox pbSchoolLogo;
        private Telerik.Reporting.HtmlTextBox tbDefinitions;
        private Telerik.Reporting.TextBox tbStudentTotalHeader;
        private Telerik.Reporting.TextBox tbStudentAverageHeader;
        private Telerik.Reporting.TextBox tbPeClassHeader;
        private Telerik.Reporting.TextBox tbTotalSteps;
        private Telerik.Reporting.TextBox tbAvgSteps;
        private Telerik.Reporting.TextBox tbTotalActivityTime;
        private Telerik.Reporting.TextBox tbDaysMeasured;
        private Telerik.Reporting.TextBox tbAvgActivityTime;
        private Telerik.Reporting.TextBox tbTotalMVPA;
        private Telerik.Reporting.TextBox tbAvgMVPA;
        private Telerik.Reporting.TextBox tbPeClassMVPA;
        private Telerik.Reporting.TextBox tbPeClassActivityTime;
        private Telerik.Reporting.TextBox tbPeClassSteps;
        private Telerik.Reporting.TextBox tbPeClassLabel;
        private Telerik.Reporting.TextBox tbDateRangeLabel;
        private Telerik.Reporting.TextBox tbStudent;
        private Telerik.Reporting.TextBox tbPeClass;
        private Telerik.Reporting.TextBox tbGrade;
        private Telerik.Reporting.TextBox tbInstructor;

        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhysActLayout));
            Telerik.Reporting.Group group1 = new Telerik.Reporting.Group();
            Telerik.Reporting.ReportParameter reportParameter1 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter2 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter3 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter4 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter5 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter6 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter7 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter8 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule2 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule3 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule4 = new Telerik.Reporting.Drawing.StyleRule();
            this.labelsGroupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.labelsGroupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.tbTitle = new Telerik.Reporting.TextBox();
            this.tbRptDescription = new Telerik.Reporting.TextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.activeTimeDataTextBox = new Telerik.Reporting.TextBox();
            this.tbDaysMeasuredLabel = new Telerik.Reporting.TextBox();
            this.tbGradeLabel = new Telerik.Reporting.TextBox();
            this.tbInstructorLabel = new Telerik.Reporting.TextBox();
            this.mVPADataTextBox = new Telerik.Reporting.TextBox();
            this.tbSteps = new Telerik.Reporting.TextBox();
            this.tbStudentLabel = new Telerik.Reporting.TextBox();
            this.tbDateRange = new Telerik.Reporting.TextBox();
            this.pbSchoolLogo = new Telerik.Reporting.PictureBox();
            this.tbDefinitions = new Telerik.Reporting.HtmlTextBox();
            this.tbStudentTotalHeader = new Telerik.Reporting.TextBox();
            this.tbStudentAverageHeader = new Telerik.Reporting.TextBox();
            this.tbPeClassHeader = new Telerik.Reporting.TextBox();
            this.tbTotalSteps = new Telerik.Reporting.TextBox();
            this.tbAvgSteps = new Telerik.Reporting.TextBox();
            this.tbTotalActivityTime = new Telerik.Reporting.TextBox();
            this.tbDaysMeasured = new Telerik.Reporting.TextBox();
            this.tbAvgActivityTime = new Telerik.Reporting.TextBox();
            this.tbTotalMVPA = new Telerik.Reporting.TextBox();
            this.tbAvgMVPA = new Telerik.Reporting.TextBox();
            this.tbPeClassMVPA = new Telerik.Reporting.TextBox();
            this.tbPeClassActivityTime = new Telerik.Reporting.TextBox();
            this.tbPeClassSteps = new Telerik.Reporting.TextBox();
            this.tbPeClassLabel = new Telerik.Reporting.TextBox();
            this.tbDateRangeLabel = new Telerik.Reporting.TextBox();
            this.tbStudent = new Telerik.Reporting.TextBox();
            this.tbPeClass = new Telerik.Reporting.TextBox();
            this.tbGrade = new Telerik.Reporting.TextBox();
            this.tbInstructor = new Telerik.Reporting.TextBox();
            this.objDataSrcPhysAct = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labelsGroupFooterSection
            // 
            this.labelsGroupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.0520833320915699D);
            this.labelsGroupFooterSection.Name = "labelsGroupFooterSection";
            this.labelsGroupFooterSection.Style.Visible = false;
            // 
            // labelsGroupHeaderSection
            // 
            this.labelsGroupHeaderSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.09999998658895493D);
            this.labelsGroupHeaderSection.Name = "labelsGroupHeaderSection";
            this.labelsGroupHeaderSection.PrintOnEveryPage = true;
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D), Telerik.Reporting.Drawing.Unit.Inch(1.1000001430511475D));
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(6.272389888763428D), Telerik.Reporting.Drawing.Unit.Inch(0.30000004172325134D));
            this.tbTitle.Style.Font.Bold = true;
            this.tbTitle.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(16D);
            this.tbTitle.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbTitle.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.tbTitle.Value = "= Parameters.Title.Value";
            // 
            // tbRptDescription
            // 
            this.tbRptDescription.CanShrink = true;
            this.tbRptDescription.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(1.5D));
            this.tbRptDescription.Name = "tbRptDescription";
            this.tbRptDescription.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(6.272389888763428D), Telerik.Reporting.Drawing.Unit.Inch(2.299999952316284D));
            this.tbRptDescription.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbRptDescription.Value = "= Parameters.IntroParagraph.Value";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Inch(8.749841690063477D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.activeTimeDataTextBox,
            this.tbDaysMeasuredLabel,
            this.tbGradeLabel,
            this.tbInstructorLabel,
            this.mVPADataTextBox,
            this.tbSteps,
            this.tbStudentLabel,
            this.tbDateRange,
            this.tbRptDescription,
            this.tbTitle,
            this.pbSchoolLogo,
            this.tbDefinitions,
            this.tbStudentTotalHeader,
            this.tbStudentAverageHeader,
            this.tbPeClassHeader,
            this.tbTotalSteps,
            this.tbAvgSteps,
            this.tbTotalActivityTime,
            this.tbDaysMeasured,
            this.tbAvgActivityTime,
            this.tbTotalMVPA,
            this.tbAvgMVPA,
            this.tbPeClassMVPA,
            this.tbPeClassActivityTime,
            this.tbPeClassSteps,
            this.tbPeClassLabel,
            this.tbDateRangeLabel,
            this.tbStudent,
            this.tbPeClass,
            this.tbGrade,
            this.tbInstructor});
            this.detail.Name = "detail";
            this.detail.PageBreak = Telerik.Reporting.PageBreak.After;
            // 
            // activeTimeDataTextBox
            // 
            this.activeTimeDataTextBox.CanGrow = true;
            this.activeTimeDataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(6.100000381469727D));
            this.activeTimeDataTextBox.Name = "activeTimeDataTextBox";
            this.activeTimeDataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999999523162842D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.activeTimeDataTextBox.Style.Font.Bold = true;
            this.activeTimeDataTextBox.Style.Font.Name = "Arial";
            this.activeTimeDataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.activeTimeDataTextBox.StyleName = "Data";
            this.activeTimeDataTextBox.TextWrap = false;
            this.activeTimeDataTextBox.Value = "Activity Time";
            // 
            // tbDaysMeasuredLabel
            // 
            this.tbDaysMeasuredLabel.CanGrow = true;
            this.tbDaysMeasuredLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D), Telerik.Reporting.Drawing.Unit.Inch(6.600158214569092D));
            this.tbDaysMeasuredLabel.Name = "tbDaysMeasuredLabel";
            this.tbDaysMeasuredLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999999523162842D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbDaysMeasuredLabel.Style.Font.Bold = true;
            this.tbDaysMeasuredLabel.Style.Font.Name = "Arial";
            this.tbDaysMeasuredLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbDaysMeasuredLabel.StyleName = "Data";
            this.tbDaysMeasuredLabel.TextWrap = false;
            this.tbDaysMeasuredLabel.Value = "Days Measured";
            // 
            // tbGradeLabel
            // 
            this.tbGradeLabel.CanGrow = true;
            this.tbGradeLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D), Telerik.Reporting.Drawing.Unit.Inch(4.5D));
            this.tbGradeLabel.Name = "tbGradeLabel";
            this.tbGradeLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999211549758911D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbGradeLabel.Style.Font.Bold = true;
            this.tbGradeLabel.Style.Font.Name = "Arial";
            this.tbGradeLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbGradeLabel.StyleName = "Data";
            this.tbGradeLabel.TextWrap = false;
            this.tbGradeLabel.Value = "Grade:";
            // 
            // tbInstructorLabel
            // 
            this.tbInstructorLabel.CanGrow = true;
            this.tbInstructorLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D), Telerik.Reporting.Drawing.Unit.Inch(4.7500786781311035D));
            this.tbInstructorLabel.Name = "tbInstructorLabel";
            this.tbInstructorLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999211549758911D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbInstructorLabel.Style.Font.Bold = true;
            this.tbInstructorLabel.Style.Font.Name = "Arial";
            this.tbInstructorLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbInstructorLabel.StyleName = "Data";
            this.tbInstructorLabel.TextWrap = false;
            this.tbInstructorLabel.Value = "Teacher:";
            // 
            // mVPADataTextBox
            // 
            this.mVPADataTextBox.CanGrow = true;
            this.mVPADataTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D), Telerik.Reporting.Drawing.Unit.Inch(6.35007905960083D));
            this.mVPADataTextBox.Name = "mVPADataTextBox";
            this.mVPADataTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999999523162842D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.mVPADataTextBox.Style.Font.Bold = true;
            this.mVPADataTextBox.Style.Font.Name = "Arial";
            this.mVPADataTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.mVPADataTextBox.StyleName = "Data";
            this.mVPADataTextBox.TextWrap = false;
            this.mVPADataTextBox.Value = "MVPA Time";
            // 
            // tbSteps
            // 
            this.tbSteps.CanGrow = true;
            this.tbSteps.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(5.849921703338623D));
            this.tbSteps.Name = "tbSteps";
            this.tbSteps.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999999523162842D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbSteps.Style.Font.Bold = true;
            this.tbSteps.Style.Font.Name = "Arial";
            this.tbSteps.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbSteps.StyleName = "Data";
            this.tbSteps.TextWrap = false;
            this.tbSteps.Value = "Steps";
            // 
            // tbStudentLabel
            // 
            this.tbStudentLabel.CanGrow = true;
            this.tbStudentLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(3.999683380126953D));
            this.tbStudentLabel.Name = "tbStudentLabel";
            this.tbStudentLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999211549758911D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbStudentLabel.Style.Font.Bold = true;
            this.tbStudentLabel.Style.Font.Name = "Arial";
            this.tbStudentLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbStudentLabel.StyleName = "Data";
            this.tbStudentLabel.TextWrap = false;
            this.tbStudentLabel.Value = "Student:";
            // 
            // tbDateRange
            // 
            this.tbDateRange.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.2999998331069946D), Telerik.Reporting.Drawing.Unit.Inch(5.000157356262207D));
            this.tbDateRange.Name = "tbDateRange";
            this.tbDateRange.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(4.200000286102295D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbDateRange.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbDateRange.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.tbDateRange.TextWrap = false;
            this.tbDateRange.Value = "= Parameters.StartDate.Value + \" to \" + Parameters.EndDate.Value";
            // 
            // pbSchoolLogo
            // 
            this.pbSchoolLogo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0.20000000298023224D), Telerik.Reporting.Drawing.Unit.Inch(3.933906555175781E-05D));
            this.pbSchoolLogo.MimeType = "";
            this.pbSchoolLogo.Name = "pbSchoolLogo";
            this.pbSchoolLogo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(5.900000095367432D), Telerik.Reporting.Drawing.Unit.Inch(0.8999606370925903D));
            this.pbSchoolLogo.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.Stretch;
            this.pbSchoolLogo.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0.20000000298023224D);
            this.pbSchoolLogo.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.pbSchoolLogo.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(1.2999999523162842D);
            this.pbSchoolLogo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.pbSchoolLogo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.pbSchoolLogo.Value = "=Parameters.SchoolLogo.Value";
            // 
            // tbDefinitions
            // 
            this.tbDefinitions.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D), Telerik.Reporting.Drawing.Unit.Inch(7.049842357635498D));
            this.tbDefinitions.Name = "tbDefinitions";
            this.tbDefinitions.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(6.252235412597656D), Telerik.Reporting.Drawing.Unit.Inch(1.699999451637268D));
            this.tbDefinitions.Value = resources.GetString("tbDefinitions.Value");
            // 
            // tbStudentTotalHeader
            // 
            this.tbStudentTotalHeader.CanGrow = true;
            this.tbStudentTotalHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.8895832300186157D), Telerik.Reporting.Drawing.Unit.Inch(5.4498419761657715D));
            this.tbStudentTotalHeader.Name = "tbStudentTotalHeader";
            this.tbStudentTotalHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.7000002861022949D), Telerik.Reporting.Drawing.Unit.Inch(0.39992156624794006D));
            this.tbStudentTotalHeader.Style.Font.Bold = true;
            this.tbStudentTotalHeader.Style.Font.Name = "Arial";
            this.tbStudentTotalHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbStudentTotalHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStudentTotalHeader.StyleName = "Data";
            this.tbStudentTotalHeader.TextWrap = true;
            this.tbStudentTotalHeader.Value = "Student Total";
            // 
            // tbStudentAverageHeader
            // 
            this.tbStudentAverageHeader.CanGrow = true;
            this.tbStudentAverageHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.9895832538604736D), Telerik.Reporting.Drawing.Unit.Inch(5.4498419761657715D));
            this.tbStudentAverageHeader.Name = "tbStudentAverageHeader";
            this.tbStudentAverageHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.39992156624794006D));
            this.tbStudentAverageHeader.Style.Font.Bold = true;
            this.tbStudentAverageHeader.Style.Font.Name = "Arial";
            this.tbStudentAverageHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbStudentAverageHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStudentAverageHeader.StyleName = "Data";
            this.tbStudentAverageHeader.TextWrap = true;
            this.tbStudentAverageHeader.Value = "Student Average";
            // 
            // tbPeClassHeader
            // 
            this.tbPeClassHeader.CanGrow = true;
            this.tbPeClassHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.089582920074463D), Telerik.Reporting.Drawing.Unit.Inch(5.449840545654297D));
            this.tbPeClassHeader.Name = "tbPeClassHeader";
            this.tbPeClassHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.39992156624794006D));
            this.tbPeClassHeader.Style.Font.Bold = true;
            this.tbPeClassHeader.Style.Font.Name = "Arial";
            this.tbPeClassHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbPeClassHeader.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbPeClassHeader.StyleName = "Data";
            this.tbPeClassHeader.TextWrap = true;
            this.tbPeClassHeader.Value = "Class Average";
            // 
            // tbTotalSteps
            // 
            this.tbTotalSteps.CanGrow = true;
            this.tbTotalSteps.Format = "{0:N0}";
            this.tbTotalSteps.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.8895832300186157D), Telerik.Reporting.Drawing.Unit.Inch(5.849922180175781D));
            this.tbTotalSteps.Name = "tbTotalSteps";
            this.tbTotalSteps.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbTotalSteps.Style.Font.Bold = false;
            this.tbTotalSteps.Style.Font.Name = "Arial";
            this.tbTotalSteps.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbTotalSteps.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbTotalSteps.StyleName = "Data";
            this.tbTotalSteps.TextWrap = false;
            this.tbTotalSteps.Value = "= Fields.Steps";
            // 
            // tbAvgSteps
            // 
            this.tbAvgSteps.CanGrow = true;
            this.tbAvgSteps.Format = "{0:N0}";
            this.tbAvgSteps.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.9895832538604736D), Telerik.Reporting.Drawing.Unit.Inch(5.849842071533203D));
            this.tbAvgSteps.Name = "tbAvgSteps";
            this.tbAvgSteps.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbAvgSteps.Style.Font.Bold = false;
            this.tbAvgSteps.Style.Font.Name = "Arial";
            this.tbAvgSteps.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbAvgSteps.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbAvgSteps.StyleName = "Data";
            this.tbAvgSteps.TextWrap = false;
            this.tbAvgSteps.Value = "= Fields.AvgSteps";
            // 
            // tbTotalActivityTime
            // 
            this.tbTotalActivityTime.CanGrow = true;
            this.tbTotalActivityTime.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.8895832300186157D), Telerik.Reporting.Drawing.Unit.Inch(6.100000381469727D));
            this.tbTotalActivityTime.Name = "tbTotalActivityTime";
            this.tbTotalActivityTime.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbTotalActivityTime.Style.Font.Bold = false;
            this.tbTotalActivityTime.Style.Font.Name = "Arial";
            this.tbTotalActivityTime.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbTotalActivityTime.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbTotalActivityTime.StyleName = "Data";
            this.tbTotalActivityTime.TextWrap = false;
            this.tbTotalActivityTime.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.ActiveTime)";
            // 
            // tbDaysMeasured
            // 
            this.tbDaysMeasured.CanGrow = true;
            this.tbDaysMeasured.Format = "{0:N0}";
            this.tbDaysMeasured.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.8895832300186157D), Telerik.Reporting.Drawing.Unit.Inch(6.600158214569092D));
            this.tbDaysMeasured.Name = "tbDaysMeasured";
            this.tbDaysMeasured.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbDaysMeasured.Style.Font.Bold = false;
            this.tbDaysMeasured.Style.Font.Name = "Arial";
            this.tbDaysMeasured.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbDaysMeasured.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbDaysMeasured.StyleName = "Data";
            this.tbDaysMeasured.TextWrap = false;
            this.tbDaysMeasured.Value = "= Fields.Days";
            // 
            // tbAvgActivityTime
            // 
            this.tbAvgActivityTime.CanGrow = true;
            this.tbAvgActivityTime.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.9895832538604736D), Telerik.Reporting.Drawing.Unit.Inch(6.100000381469727D));
            this.tbAvgActivityTime.Name = "tbAvgActivityTime";
            this.tbAvgActivityTime.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbAvgActivityTime.Style.Font.Bold = false;
            this.tbAvgActivityTime.Style.Font.Name = "Arial";
            this.tbAvgActivityTime.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbAvgActivityTime.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbAvgActivityTime.StyleName = "Data";
            this.tbAvgActivityTime.TextWrap = false;
            this.tbAvgActivityTime.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.AvgActiveTime)";
            // 
            // tbTotalMVPA
            // 
            this.tbTotalMVPA.CanGrow = true;
            this.tbTotalMVPA.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.889583945274353D), Telerik.Reporting.Drawing.Unit.Inch(6.35007905960083D));
            this.tbTotalMVPA.Name = "tbTotalMVPA";
            this.tbTotalMVPA.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbTotalMVPA.Style.Font.Bold = false;
            this.tbTotalMVPA.Style.Font.Name = "Arial";
            this.tbTotalMVPA.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbTotalMVPA.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbTotalMVPA.StyleName = "Data";
            this.tbTotalMVPA.TextWrap = false;
            this.tbTotalMVPA.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA)";
            // 
            // tbAvgMVPA
            // 
            this.tbAvgMVPA.CanGrow = true;
            this.tbAvgMVPA.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.9895832538604736D), Telerik.Reporting.Drawing.Unit.Inch(6.35007905960083D));
            this.tbAvgMVPA.Name = "tbAvgMVPA";
            this.tbAvgMVPA.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbAvgMVPA.Style.Font.Bold = false;
            this.tbAvgMVPA.Style.Font.Name = "Arial";
            this.tbAvgMVPA.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbAvgMVPA.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbAvgMVPA.StyleName = "Data";
            this.tbAvgMVPA.TextWrap = false;
            this.tbAvgMVPA.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.AvgMVPA)";
            // 
            // tbPeClassMVPA
            // 
            this.tbPeClassMVPA.CanGrow = true;
            this.tbPeClassMVPA.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.089582920074463D), Telerik.Reporting.Drawing.Unit.Inch(6.350000381469727D));
            this.tbPeClassMVPA.Name = "tbPeClassMVPA";
            this.tbPeClassMVPA.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbPeClassMVPA.Style.Font.Bold = false;
            this.tbPeClassMVPA.Style.Font.Name = "Arial";
            this.tbPeClassMVPA.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbPeClassMVPA.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbPeClassMVPA.StyleName = "Data";
            this.tbPeClassMVPA.TextWrap = false;
            this.tbPeClassMVPA.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Parameters.PeClassAvgMVPA.Value)";
            // 
            // tbPeClassActivityTime
            // 
            this.tbPeClassActivityTime.CanGrow = true;
            this.tbPeClassActivityTime.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.089582920074463D), Telerik.Reporting.Drawing.Unit.Inch(6.100000381469727D));
            this.tbPeClassActivityTime.Name = "tbPeClassActivityTime";
            this.tbPeClassActivityTime.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbPeClassActivityTime.Style.Font.Bold = false;
            this.tbPeClassActivityTime.Style.Font.Name = "Arial";
            this.tbPeClassActivityTime.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbPeClassActivityTime.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbPeClassActivityTime.StyleName = "Data";
            this.tbPeClassActivityTime.TextWrap = false;
            this.tbPeClassActivityTime.Value = "=QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Parameters.PeClassAvgActivityTime.Value)";
            // 
            // tbPeClassSteps
            // 
            this.tbPeClassSteps.CanGrow = true;
            this.tbPeClassSteps.Format = "{0:N0}";
            this.tbPeClassSteps.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.089582920074463D), Telerik.Reporting.Drawing.Unit.Inch(5.850000381469727D));
            this.tbPeClassSteps.Name = "tbPeClassSteps";
            this.tbPeClassSteps.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbPeClassSteps.Style.Font.Bold = false;
            this.tbPeClassSteps.Style.Font.Name = "Arial";
            this.tbPeClassSteps.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbPeClassSteps.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbPeClassSteps.StyleName = "Data";
            this.tbPeClassSteps.TextWrap = false;
            this.tbPeClassSteps.Value = "= Parameters.PeClassAvgSteps.Value";
            // 
            // tbPeClassLabel
            // 
            this.tbPeClassLabel.CanGrow = true;
            this.tbPeClassLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D), Telerik.Reporting.Drawing.Unit.Inch(4.2499213218688965D));
            this.tbPeClassLabel.Name = "tbPeClassLabel";
            this.tbPeClassLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999211549758911D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbPeClassLabel.Style.Font.Bold = true;
            this.tbPeClassLabel.Style.Font.Name = "Arial";
            this.tbPeClassLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbPeClassLabel.StyleName = "Data";
            this.tbPeClassLabel.TextWrap = false;
            this.tbPeClassLabel.Value = "Class:";
            // 
            // tbDateRangeLabel
            // 
            this.tbDateRangeLabel.CanGrow = true;
            this.tbDateRangeLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D), Telerik.Reporting.Drawing.Unit.Inch(5.000157833099365D));
            this.tbDateRangeLabel.Name = "tbDateRangeLabel";
            this.tbDateRangeLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.2999211549758911D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbDateRangeLabel.Style.Font.Bold = true;
            this.tbDateRangeLabel.Style.Font.Name = "Arial";
            this.tbDateRangeLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbDateRangeLabel.StyleName = "Data";
            this.tbDateRangeLabel.TextWrap = false;
            this.tbDateRangeLabel.Value = "Data Gathered:";
            // 
            // tbStudent
            // 
            this.tbStudent.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.2999998331069946D), Telerik.Reporting.Drawing.Unit.Inch(3.999683380126953D));
            this.tbStudent.Name = "tbStudent";
            this.tbStudent.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(4.200000286102295D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbStudent.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbStudent.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.tbStudent.TextWrap = false;
            this.tbStudent.Value = "= Fields.Student";
            // 
            // tbPeClass
            // 
            this.tbPeClass.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.3000787496566772D), Telerik.Reporting.Drawing.Unit.Inch(4.249762058258057D));
            this.tbPeClass.Name = "tbPeClass";
            this.tbPeClass.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(4.200000286102295D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbPeClass.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbPeClass.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.tbPeClass.TextWrap = false;
            this.tbPeClass.Value = "= Fields.PeClass";
            // 
            // tbGrade
            // 
            this.tbGrade.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.3000787496566772D), Telerik.Reporting.Drawing.Unit.Inch(4.499841213226318D));
            this.tbGrade.Name = "tbGrade";
            this.tbGrade.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(4.200000286102295D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbGrade.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbGrade.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.tbGrade.TextWrap = false;
            this.tbGrade.Value = "= Fields.Grade";
            // 
            // tbInstructor
            // 
            this.tbInstructor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.3000787496566772D), Telerik.Reporting.Drawing.Unit.Inch(4.749919891357422D));
            this.tbInstructor.Name = "tbInstructor";
            this.tbInstructor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(4.200000286102295D), Telerik.Reporting.Drawing.Unit.Inch(0.25D));
            this.tbInstructor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.tbInstructor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.tbInstructor.TextWrap = false;
            this.tbInstructor.Value = "= Fields.Instructor";
            // 
            // objDataSrcPhysAct
            // 
            this.objDataSrcPhysAct.DataSource = typeof(PhysActData);
            this.objDataSrcPhysAct.Name = "objDataSrcPhysAct";
            this.objDataSrcPhysAct.Parameters.AddRange(new Telerik.Reporting.ObjectDataSourceParameter[] {
            new Telerik.Reporting.ObjectDataSourceParameter("reader", typeof(System.Data.SQLite.SQLiteDataReader), null)});
            // 
            // PhysActLayout
            // 
            this.DataSource = this.objDataSrcPhysAct;
            group1.GroupFooter = this.labelsGroupFooterSection;
            group1.GroupHeader = this.labelsGroupHeaderSection;
            group1.Name = "labelsGroup";
            this.Groups.AddRange(new Telerik.Reporting.Group[] {
            group1});
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.labelsGroupHeaderSection,
            this.labelsGroupFooterSection,
            this.detail});
            this.Name = "PhysActLayout";
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Inch(1D), Telerik.Reporting.Drawing.Unit.Inch(1D), Telerik.Reporting.Drawing.Unit.Inch(0.75D), Telerik.Reporting.Drawing.Unit.Inch(0.75D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            reportParameter1.Name = "StartDate";
            reportParameter2.Name = "EndDate";
            reportParameter3.Name = "IntroParagraph";
            reportParameter4.Name = "Title";
            reportParameter5.Name = "SchoolLogo";
            reportParameter6.Name = "PeClassAvgSteps";
            reportParameter6.Type = Telerik.Reporting.ReportParameterType.Integer;
            reportParameter7.Name = "PeClassAvgActivityTime";
            reportParameter7.Type = Telerik.Reporting.ReportParameterType.Integer;
            reportParameter8.Name = "PeClassAvgMVPA";
            reportParameter8.Type = Telerik.Reporting.ReportParameterType.Integer;
            this.ReportParameters.Add(reportParameter1);
            this.ReportParameters.Add(reportParameter2);
            this.ReportParameters.Add(reportParameter3);
            this.ReportParameters.Add(reportParameter4);
            this.ReportParameters.Add(reportParameter5);
            this.ReportParameters.Add(reportParameter6);
            this.ReportParameters.Add(reportParameter7);
            this.ReportParameters.Add(reportParameter8);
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
            this.Width = Telerik.Reporting.Drawing.Unit.Inch(6.313259124755859D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
