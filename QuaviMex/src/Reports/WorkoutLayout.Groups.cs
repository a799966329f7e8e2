using System.Drawing;

namespace QuaviMex.Reports {
    
    
    /// <summary>
    /// Summary description for WorkoutLayout.
    /// </summary>
    public partial class WorkoutLayout : Telerik.Reporting.Report {
        
        private void InitializeComponentPart6() {

            Telerik.Reporting.Group group1 = new Telerik.Reporting.Group();
            Telerik.Reporting.Group group2 = new Telerik.Reporting.Group();
            Telerik.Reporting.Group group3 = new Telerik.Reporting.Group();
            Telerik.Reporting.Group group4 = new Telerik.Reporting.Group();
            Telerik.Reporting.ReportParameter reportParameter1 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter2 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter3 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter4 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter5 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter6 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();

            ((Telerik.Reporting.ReportItem)(this.tbSpmDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.089993953704834D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            ((Telerik.Reporting.ReportItemBase)(this.tbSpmDetail)).Name = "tbSpmDetail";
            ((Telerik.Reporting.ReportItem)(this.tbSpmDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.49992135167121887D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbSpmDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbSpmDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbSpmDetail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbSpmDetail)).TextWrap = false;
            this.tbSpmDetail.Value = "= Fields.SPM";
            ((Telerik.Reporting.TextItemBase)(this.tbPedNoDetail)).Format = "{0:d}";
            ((Telerik.Reporting.ReportItem)(this.tbPedNoDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.7100393772125244D), Telerik.Reporting.Drawing.Unit.Inch(7.883707439759746E-05D));
            ((Telerik.Reporting.ReportItemBase)(this.tbPedNoDetail)).Name = "tbPedNoDetail";
            ((Telerik.Reporting.ReportItem)(this.tbPedNoDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5900000333786011D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbPedNoDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbPedNoDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbPedNoDetail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbPedNoDetail)).TextWrap = true;
            this.tbPedNoDetail.Value = "= Fields.PedNumber";
            ((Telerik.Reporting.TextItemBase)(this.tbPctMvpaDetail)).Angle = 0D;
            ((Telerik.Reporting.TextItemBase)(this.tbPctMvpaDetail)).Format = "{0:P1}";
            ((Telerik.Reporting.ReportItem)(this.tbPctMvpaDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.111806869506836D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            ((Telerik.Reporting.ReportItemBase)(this.tbPctMvpaDetail)).Name = "tbPctMvpaDetail";
            ((Telerik.Reporting.ReportItem)(this.tbPctMvpaDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.587560772895813D), Telerik.Reporting.Drawing.Unit.Inch(0.20000000298023224D));
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbPctMvpaDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbPctMvpaDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbPctMvpaDetail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbPctMvpaDetail)).TextWrap = false;
            this.tbPctMvpaDetail.Value = "= Fields.PctMVPA";
            ((Telerik.Reporting.TextItemBase)(this.tbStepsPerMinuteDetail)).Format = "{0:N0}";
            ((Telerik.Reporting.ReportItem)(this.tbStepsPerMinuteDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.199999809265137D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsPerMinuteDetail)).Name = "tbStepsPerMinuteDetail";
            ((Telerik.Reporting.ReportItem)(this.tbStepsPerMinuteDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6000000238418579D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbStepsPerMinuteDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbStepsPerMinuteDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbStepsPerMinuteDetail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbStepsPerMinuteDetail)).TextWrap = false;
            this.tbStepsPerMinuteDetail.Value = "= Fields.StepsPerMinute";
            ((Telerik.Reporting.ReportItem)(this.tbGenderDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.3045217990875244D), Telerik.Reporting.Drawing.Unit.Inch(7.896423630882055E-05D));
            ((Telerik.Reporting.ReportItemBase)(this.tbGenderDetail)).Name = "tbGenderDetail";
            ((Telerik.Reporting.ReportItem)(this.tbGenderDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5855122804641724D), Telerik.Reporting.Drawing.Unit.Inch(0.20000000298023224D));
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbGenderDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbGenderDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbGenderDetail.Value = "= Fields.Gender";
            ((Telerik.Reporting.ReportSectionBase)(this.pageFooterSection1)).Height = Telerik.Reporting.Drawing.Unit.Inch(0.3997621536254883D);
            ((Telerik.Reporting.ReportItemBase)(this.pageFooterSection1)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbReportTime,
            this.tbPageNumber,
            this.tbDateRange});
            ((Telerik.Reporting.ReportItemBase)(this.pageFooterSection1)).Name = "pageFooterSection1";
            ((Telerik.Reporting.TextItemBase)(this.tbReportTime)).Format = "{0:g}";
            ((Telerik.Reporting.ReportItem)(this.tbReportTime)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0.099761962890625D));
            ((Telerik.Reporting.ReportItemBase)(this.tbReportTime)).Name = "tbReportTime";
            ((Telerik.Reporting.ReportItem)(this.tbReportTime)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.7998415231704712D), Telerik.Reporting.Drawing.Unit.Inch(0.2000001221895218D));
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbReportTime)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbReportTime)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbReportTime)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbReportTime.Value = "= Now()";
            ((Telerik.Reporting.ReportItem)(this.tbPageNumber)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.78561019897461D), Telerik.Reporting.Drawing.Unit.Inch(0.099761962890625D));
            ((Telerik.Reporting.ReportItemBase)(this.tbPageNumber)).Name = "tbPageNumber";
            ((Telerik.Reporting.ReportItem)(this.tbPageNumber)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.1143901348114014D), Telerik.Reporting.Drawing.Unit.Inch(0.2000001221895218D));
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbPageNumber)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbPageNumber)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbPageNumber)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbPageNumber.Value = "=\"Page: \" + CStr(PageNumber)";
            ((Telerik.Reporting.ReportItem)(this.tbDateRange)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.300000190734863D), Telerik.Reporting.Drawing.Unit.Inch(0.089263916015625D));
            ((Telerik.Reporting.ReportItemBase)(this.tbDateRange)).Name = "tbDateRange";
            ((Telerik.Reporting.ReportItem)(this.tbDateRange)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.689699411392212D), Telerik.Reporting.Drawing.Unit.Inch(0.2000001221895218D));
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbDateRange)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbDateRange)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbDateRange)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.tbDateRange.Value = "From {Parameters.StartDate.Value} to {Parameters.EndDate.Value}";
            ((Telerik.Reporting.ReportSectionBase)(this.reportHeaderSection1)).Height = Telerik.Reporting.Drawing.Unit.Inch(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.reportHeaderSection1)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbReportTitle});
            ((Telerik.Reporting.ReportItemBase)(this.reportHeaderSection1)).Name = "reportHeaderSection1";
            ((Telerik.Reporting.ReportItem)(this.tbReportTitle)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.941853719879873E-05D), Telerik.Reporting.Drawing.Unit.Inch(3.933906555175781E-05D));
            ((Telerik.Reporting.ReportItemBase)(this.tbReportTitle)).Name = "tbReportTitle";
            ((Telerik.Reporting.ReportItem)(this.tbReportTitle)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(9.899960517883301D), Telerik.Reporting.Drawing.Unit.Inch(0.49996069073677063D));
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbReportTitle)).Style.Font.Bold = true;
            ((Telerik.Reporting.Drawing.IStyleable)(this.tbReportTitle)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(25D);
            this.tbReportTitle.Value = "Workout Report";
            this.workoutDataSource.DataSource = typeof(QuaviMex.ViewModels.WorkoutViewModel);
            ((Telerik.Reporting.DataSource)(this.workoutDataSource)).Name = "workoutDataSource";
            this.DataSource = this.workoutDataSource;
            group1.GroupFooter = this.instructorGroupFooterSection;
            group1.GroupHeader = this.instructorGroupHeaderSection;
            group1.Groupings.Add(new Telerik.Reporting.Grouping("= Fields.InstructorId"));
            group1.Name = "InstructorGroup";
            group2.GroupFooter = this.gradeGroupFooterSection;
            group2.GroupHeader = this.gradeGroupHeaderSection;
            group2.Groupings.Add(new Telerik.Reporting.Grouping("= Fields.GradeId"));
            group2.Name = "GradeGroup";
            group3.GroupFooter = this.peClassGroupFooterSection;
            group3.GroupHeader = this.classGroupHeaderSection;
            group3.Groupings.Add(new Telerik.Reporting.Grouping("= Fields.PeClassId"));
            group3.Name = "ClassGroup";
            group4.GroupFooter = this.studentGroupFooterSection;
            group4.GroupHeader = this.studentGroupHeaderSection;
            group4.Groupings.Add(new Telerik.Reporting.Grouping("= Fields.StudentId"));
            group4.Name = "StudentGroup";
            this.Groups.AddRange(new Telerik.Reporting.Group[] {
            group1,
            group2,
            group3,
            group4});
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.instructorGroupHeaderSection,
            this.instructorGroupFooterSection,
            this.gradeGroupHeaderSection,
            this.gradeGroupFooterSection,
            this.classGroupHeaderSection,
            this.peClassGroupFooterSection,
            this.studentGroupHeaderSection,
            this.studentGroupFooterSection,
            this.detail,
            this.pageFooterSection1,
            this.reportHeaderSection1});
            this.Name = "WorkoutLayout";
            this.PageSettings.Landscape = true;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Inch(0.5D), Telerik.Reporting.Drawing.Unit.Inch(0.5D), Telerik.Reporting.Drawing.Unit.Inch(0.5D), Telerik.Reporting.Drawing.Unit.Inch(0.5D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            reportParameter1.Name = "StartDate";
            reportParameter2.Name = "EndDate";
            reportParameter3.Name = "InstructorPageBreak";
            reportParameter3.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter3.Value = "false";
            reportParameter4.Name = "GradePageBreak";
            reportParameter4.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter4.Value = "false";
            reportParameter5.Name = "PeClassPageBreak";
            reportParameter5.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter5.Value = "false";
            reportParameter6.Name = "StudentPageBreak";
            reportParameter6.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter6.Value = "False";
            this.ReportParameters.Add(reportParameter1);
            this.ReportParameters.Add(reportParameter2);
            this.ReportParameters.Add(reportParameter3);
            this.ReportParameters.Add(reportParameter4);
            this.ReportParameters.Add(reportParameter5);
            this.ReportParameters.Add(reportParameter6);
            this.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Point(2D);
            styleRule1.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Point(2D);
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1});
            this.Width = Telerik.Reporting.Drawing.Unit.Inch(14.75D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
