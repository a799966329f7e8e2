namespace QuaviMex.Reports
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;



    /// <summary>
    /// Summary description for WorkoutLayout.
    /// </summary>
    public partial class WorkoutLayout : Telerik.Reporting.Report
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // tbTimeInstructorSum
            // 
            this.tbTimeInstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(4.00023078918457D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.30000051856040955D)));
            this.tbTimeInstructorSum.Name = "tbTimeInstructorSum";
            this.tbTimeInstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.4953595995903015D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbTimeInstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbTimeInstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbTimeInstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbTimeInstructorSum.TextWrap = true;
            this.tbTimeInstructorSum.Value = "";
            // 
            // tbTimeInstructorAvg
            // 
            this.tbTimeInstructorAvg.Format = "{0:t}";
            this.tbTimeInstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(3.995748996734619D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5001993775367737D)));
            this.tbTimeInstructorAvg.Name = "tbTimeInstructorAvg";
            this.tbTimeInstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5042058825492859D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbTimeInstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbTimeInstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbTimeInstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbTimeInstructorAvg.TextWrap = true;
            this.tbTimeInstructorAvg.Value = "";
            // 
            // tbSpmInstructorSum
            // 
            this.tbSpmInstructorSum.Format = "{0:N0}";
            this.tbSpmInstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(4.495867729187012D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.30004146695137024D)));
            this.tbSpmInstructorSum.Name = "tbSpmInstructorSum";
            this.tbSpmInstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5040873289108276D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.2000788152217865D)));
            this.tbSpmInstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbSpmInstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbSpmInstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbSpmInstructorSum.TextWrap = false;
            this.tbSpmInstructorSum.Value = "";
            // 
            // tbSpmInstructorAvg
            // 
            this.tbSpmInstructorAvg.Format = "{0:N0}";
            this.tbSpmInstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(4.500033855438232D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5001993775367737D)));
            this.tbSpmInstructorAvg.Name = "tbSpmInstructorAvg";
            this.tbSpmInstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.49992072582244873D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.2000788152217865D)));
            this.tbSpmInstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbSpmInstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbSpmInstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbSpmInstructorAvg.TextWrap = false;
            this.tbSpmInstructorAvg.Value = "";
            // 
            // tbPedNoInstructorSum
            // 
            this.tbPedNoInstructorSum.Format = "{0:d}";
            this.tbPedNoInstructorSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(2.700033664703369D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.30004018545150757D)));
            this.tbPedNoInstructorSum.Name = "tbPedNoInstructorSum";
            this.tbPedNoInstructorSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5899999737739563D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000000298023224D)));
            this.tbPedNoInstructorSum.Style.Font.Name = "Arial Narrow";
            this.tbPedNoInstructorSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbPedNoInstructorSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbPedNoInstructorSum.TextWrap = true;
            this.tbPedNoInstructorSum.Value = "";
            // 
            // tbPedNoInstructorAvg
            // 
            this.tbPedNoInstructorAvg.Format = "{0:d}";
            this.tbPedNoInstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(2.700033664703369D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5000401735305786D)));
            this.tbPedNoInstructorAvg.Name = "tbPedNoInstructorAvg";
            this.tbPedNoInstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5899999737739563D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbPedNoInstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbPedNoInstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbPedNoInstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbPedNoInstructorAvg.TextWrap = true;
            this.tbPedNoInstructorAvg.Value = "";
            // 
            // tbMvpa90InstructorAvg
            // 
            this.tbMvpa90InstructorAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa90InstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(9.299524307250977D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5001190304756165D)));
            this.tbMvpa90InstructorAvg.Name = "tbMvpa90InstructorAvg";
            this.tbMvpa90InstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.600000262260437D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa90InstructorAvg.Style.Font.Italic = true;
            this.tbMvpa90InstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa90InstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa90InstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa90InstructorAvg.TextWrap = true;
            this.tbMvpa90InstructorAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA90))";
            // 
            // tbStepsPerMinuteInstructorAvg
            // 
            this.tbStepsPerMinuteInstructorAvg.Format = "{0:N0}";
            this.tbStepsPerMinuteInstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(6.200112819671631D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.49782103300094604D)));
            this.tbStepsPerMinuteInstructorAvg.Multiline = true;
            this.tbStepsPerMinuteInstructorAvg.Name = "tbStepsPerMinuteInstructorAvg";
            this.tbStepsPerMinuteInstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5999996066093445D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbStepsPerMinuteInstructorAvg.Style.Font.Bold = true;
            this.tbStepsPerMinuteInstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbStepsPerMinuteInstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbStepsPerMinuteInstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStepsPerMinuteInstructorAvg.TextWrap = true;
            this.tbStepsPerMinuteInstructorAvg.Value = "=Avg(Fields.StepsPerMinute)";
            // 
            // tbPctMvpaInstructorAvg
            // 
            this.tbPctMvpaInstructorAvg.Format = "{0:P1}";
            this.tbPctMvpaInstructorAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(8.102314949035645D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.49782103300094604D)));
            this.tbPctMvpaInstructorAvg.Name = "tbPctMvpaInstructorAvg";
            this.tbPctMvpaInstructorAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5875605344772339D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbPctMvpaInstructorAvg.Style.Font.Bold = true;
            this.tbPctMvpaInstructorAvg.Style.Font.Name = "Arial Narrow";
            this.tbPctMvpaInstructorAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbPctMvpaInstructorAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbPctMvpaInstructorAvg.TextWrap = true;
            this.tbPctMvpaInstructorAvg.Value = "= Avg(Fields.PctMVPA)\r\n";
            // 
            // tbInstructorSumPctMvpa
            // 
            this.tbInstructorSumPctMvpa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(8.118207931518555D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.10825551301240921D)));
            this.tbInstructorSumPctMvpa.Name = "tbInstructorSumPctMvpa";
            this.tbInstructorSumPctMvpa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5916665196418762D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.19166667759418488D)));
            this.tbInstructorSumPctMvpa.Style.Font.Bold = true;
            this.tbInstructorSumPctMvpa.Style.Font.Name = "Arial Narrow";
            this.tbInstructorSumPctMvpa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbInstructorSumPctMvpa.StyleName = "";
            this.tbInstructorSumPctMvpa.Value = "Pct MVPA";
            // 
            // tbInstructorSumMvpa
            // 
            this.tbInstructorSumMvpa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(7.515891075134277D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.10829518735408783D)));
            this.tbInstructorSumMvpa.Name = "tbInstructorSumMvpa";
            this.tbInstructorSumMvpa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5762326121330261D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.19166666269302368D)));
            this.tbInstructorSumMvpa.Style.Font.Bold = true;
            this.tbInstructorSumMvpa.Style.Font.Name = "Arial Narrow";
            this.tbInstructorSumMvpa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbInstructorSumMvpa.StyleName = "";
            this.tbInstructorSumMvpa.Value = "MVPA";
            // 
            // tbInstructorSumActTime
            // 
            this.tbInstructorSumActTime.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(6.8089680671691895D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.10996195673942566D)));
            this.tbInstructorSumActTime.Name = "tbInstructorSumActTime";
            this.tbInstructorSumActTime.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.699999988079071D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.1899999976158142D)));
            this.tbInstructorSumActTime.Style.Font.Bold = true;
            this.tbInstructorSumActTime.Style.Font.Name = "Arial Narrow";
            this.tbInstructorSumActTime.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbInstructorSumActTime.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.tbInstructorSumActTime.StyleName = "";
            this.tbInstructorSumActTime.Value = "Activity Time";
            // 
            // tbInstructorSumStepsPerMin
            // 
            this.tbInstructorSumStepsPerMin.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(6.190313339233398D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.10825551301240921D)));
            this.tbInstructorSumStepsPerMin.Name = "tbInstructorSumStepsPerMin";
            this.tbInstructorSumStepsPerMin.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.613295316696167D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.19166667759418488D)));
            this.tbInstructorSumStepsPerMin.Style.Font.Bold = true;
            this.tbInstructorSumStepsPerMin.Style.Font.Name = "Arial Narrow";
            this.tbInstructorSumStepsPerMin.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbInstructorSumStepsPerMin.Value = "Steps/Min";
            // 
            // tbInstructorSumSteps
            // 
            this.tbInstructorSumSteps.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(5.599999904632568D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.10825551301240921D)));
            this.tbInstructorSumSteps.Name = "tbInstructorSumSteps";
            this.tbInstructorSumSteps.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.584186851978302D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.19166666269302368D)));
            this.tbInstructorSumSteps.Style.Font.Bold = true;
            this.tbInstructorSumSteps.Style.Font.Name = "Arial Narrow";
            this.tbInstructorSumSteps.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbInstructorSumSteps.Value = "Steps";
            // 
            // instructorGroupHeaderSection
            // 
            this.instructorGroupHeaderSection.Height = Telerik.Reporting.Drawing.Unit.Inch((double)(0.29996058344841003D));
            this.instructorGroupHeaderSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbInstructor,
            this.tbClass,
            this.tbGrade});
            this.instructorGroupHeaderSection.Name = "instructorGroupHeaderSection";
            this.instructorGroupHeaderSection.PrintOnEveryPage = true;
            this.instructorGroupHeaderSection.Style.Visible = true;
            // 
            // tbInstructor
            // 
            this.tbInstructor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(3.973643106292002E-05D)), Telerik.Reporting.Drawing.Unit.Inch((double)(7.870991976233199E-05D)));
            this.tbInstructor.Multiline = false;
            this.tbInstructor.Name = "tbInstructor";
            this.tbInstructor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(3.0999603271484375D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20007871091365814D)));
            this.tbInstructor.Style.Font.Bold = false;
            this.tbInstructor.Style.Font.Italic = true;
            this.tbInstructor.Style.Font.Name = "Tahoma";
            this.tbInstructor.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbInstructor.TextWrap = false;
            this.tbInstructor.Value = "PE Teacher: {Fields.Instructor}";
            // 
            // tbClass
            // 
            this.tbClass.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(3.1001174449920654D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.013302993960678577D)));
            this.tbClass.Multiline = false;
            this.tbClass.Name = "tbClass";
            this.tbClass.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(3.0999603271484375D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000000298023224D)));
            this.tbClass.Style.Font.Bold = false;
            this.tbClass.Style.Font.Italic = true;
            this.tbClass.Style.Font.Name = "Tahoma";
            this.tbClass.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbClass.TextWrap = false;
            this.tbClass.Value = "Class: {Fields.PeClass}";
            // 
            // tbGrade
            // 
            this.tbGrade.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(6.2001566886901855D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.013302993960678577D)));
            this.tbGrade.Multiline = false;
            this.tbGrade.Name = "tbGrade";
            this.tbGrade.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(3.0999999046325684D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000000298023224D)));
            this.tbGrade.Style.Font.Bold = false;
            this.tbGrade.Style.Font.Italic = true;
            this.tbGrade.Style.Font.Name = "Tahoma";
            this.tbGrade.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbGrade.TextWrap = false;
            this.tbGrade.Value = "Grade: {Fields.Grade}";
            // 
            // gradeGroupFooterSection
            // 
            this.gradeGroupFooterSection.Bindings.Add(new Telerik.Reporting.Binding("PageBreak", "=IIf(Parameters.GradePageBreak.Value,PageBreak.After,PageBreak.None)"));
            this.gradeGroupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch((double)(0.7998808026313782D));
            this.gradeGroupFooterSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbStudentNameGradeSum,
            this.tbStepsGradeSum,
            this.tbMvpaGradeSum,
            this.tbMvpa160GradeSum,
            this.tbMvpa150GradeSum,
            this.tbActiveTimeGradeSum,
            this.tbMvpa140GradeSum,
            this.tbMvpa130GradeSum,
            this.tbMvpa120GradeSum,
            this.tbMvpa110GradeSum,
            this.tbMvpa100GradeSum,
            this.tbMvpa90GradeSum,
            this.tbMvpa80GradeSum,
            this.tbStepsGradeAvg,
            this.tbActiveTimeGradeAvg,
            this.tbMvpa150GradeAvg,
            this.tbMvpa140GradeAvg,
            this.tbMvpa130GradeAvg,
            this.tbMvpa120GradeAvg,
            this.tbMvpa110GradeAvg,
            this.tbMvpa100GradeAvg,
            this.tbMvpa90GradeAvg,
            this.tbMvpaGradeAvg,
            this.tbMvpa160GradeAvg,
            this.tbMvpa80GradeAvg,
            this.tbStudentNameGradeAvg,
            this.tbStudentNumberGradeAvg,
            this.tbStudentNumberGradeSum,
            this.tbDateGradeSum,
            this.tbDateGradeAvg,
            this.tbTimeGradeSum,
            this.tbTimeGradeAvg,
            this.tbSpmGradeSum,
            this.tbSpmGradeAvg,
            this.tbPedNoGradeAvg,
            this.tbPedNoGradeSum,
            this.tbStepsPerMinuteGradeAvg,
            this.tbPctMvpaGradeAvg,
            this.tbGradeSumSteps,
            this.tbGradeSumActTime,
            this.tbGradeSumMvpa,
            this.tbGradeSumPctMvpa,
            this.tbGradeSumStepsPerMin});
            this.gradeGroupFooterSection.Name = "gradeGroupFooterSection";
            // 
            // tbStudentNameGradeSum
            // 
            this.tbStudentNameGradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.01593068428337574D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.3000399172306061D)));
            this.tbStudentNameGradeSum.Name = "tbStudentNameGradeSum";
            this.tbStudentNameGradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(1.7998415231704712D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.199960395693779D)));
            this.tbStudentNameGradeSum.Style.Font.Name = "Arial Narrow";
            this.tbStudentNameGradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbStudentNameGradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNameGradeSum.Value = "Grade {Fields.Grade} Total";
            // 
            // tbStepsGradeSum
            // 
            this.tbStepsGradeSum.Format = "{0:N0}";
            this.tbStepsGradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(5.615890979766846D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.3000399172306061D)));
            this.tbStepsGradeSum.Name = "tbStepsGradeSum";
            this.tbStepsGradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5958333015441895D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbStepsGradeSum.Style.Font.Name = "Arial Narrow";
            this.tbStepsGradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbStepsGradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStepsGradeSum.TextWrap = true;
            this.tbStepsGradeSum.Value = "=Sum(Fields.Steps)";
            // 
            // tbMvpaGradeSum
            // 
            this.tbMvpaGradeSum.Format = "{0:h:mm:ss}";
            this.tbMvpaGradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(7.515891075134277D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.3000399172306061D)));
            this.tbMvpaGradeSum.Name = "tbMvpaGradeSum";
            this.tbMvpaGradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5999996066093445D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpaGradeSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpaGradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpaGradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpaGradeSum.TextWrap = true;
            this.tbMvpaGradeSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA))";
            // 
            // tbMvpa160GradeSum
            // 
            this.tbMvpa160GradeSum.Format = "{0:h:mm:ss}";
            this.tbMvpa160GradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(13.515971183776855D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.2999206483364105D)));
            this.tbMvpa160GradeSum.Name = "tbMvpa160GradeSum";
            this.tbMvpa160GradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.600000262260437D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa160GradeSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa160GradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa160GradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa160GradeSum.TextWrap = true;
            this.tbMvpa160GradeSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA160))";
            // 
            // tbMvpa150GradeSum
            // 
            this.tbMvpa150GradeSum.Format = "{0:h:mm:ss}";
            this.tbMvpa150GradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(12.915891647338867D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.2999206483364105D)));
            this.tbMvpa150GradeSum.Name = "tbMvpa150GradeSum";
            this.tbMvpa150GradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5999996066093445D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa150GradeSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa150GradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa150GradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa150GradeSum.TextWrap = true;
            this.tbMvpa150GradeSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA150))";
            // 
            // tbActiveTimeGradeSum
            // 
            this.tbActiveTimeGradeSum.Format = "{0:h:mm:ss}";
            this.tbActiveTimeGradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(6.813688278198242D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.30000001192092896D)));
            this.tbActiveTimeGradeSum.Name = "tbActiveTimeGradeSum";
            this.tbActiveTimeGradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.6998423337936401D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbActiveTimeGradeSum.Style.Font.Name = "Arial Narrow";
            this.tbActiveTimeGradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbActiveTimeGradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbActiveTimeGradeSum.TextWrap = true;
            this.tbActiveTimeGradeSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime))" +
                "";
            // 
            // tbMvpa140GradeSum
            // 
            this.tbMvpa140GradeSum.Format = "{0:h:mm:ss}";
            this.tbMvpa140GradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(12.315810203552246D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.2999206483364105D)));
            this.tbMvpa140GradeSum.Name = "tbMvpa140GradeSum";
            this.tbMvpa140GradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5999996066093445D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa140GradeSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa140GradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa140GradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa140GradeSum.TextWrap = true;
            this.tbMvpa140GradeSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA140))";
            // 
            // tbMvpa130GradeSum
            // 
            this.tbMvpa130GradeSum.Format = "{0:h:mm:ss}";
            this.tbMvpa130GradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(11.715730667114258D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.2999206483364105D)));
            this.tbMvpa130GradeSum.Name = "tbMvpa130GradeSum";
            this.tbMvpa130GradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5999996066093445D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa130GradeSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa130GradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa130GradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa130GradeSum.TextWrap = true;
            this.tbMvpa130GradeSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA130))";
            // 
            // tbMvpa120GradeSum
            // 
            this.tbMvpa120GradeSum.Format = "{0:h:mm:ss}";
            this.tbMvpa120GradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(11.115653038024902D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.2999206483364105D)));
            this.tbMvpa120GradeSum.Name = "tbMvpa120GradeSum";
            this.tbMvpa120GradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5999996066093445D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa120GradeSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa120GradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa120GradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa120GradeSum.TextWrap = true;
            this.tbMvpa120GradeSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA120))";
            // 
            // tbMvpa110GradeSum
            // 
            this.tbMvpa110GradeSum.Format = "{0:h:mm:ss}";
            this.tbMvpa110GradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(10.515576362609863D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.2999206483364105D)));
            this.tbMvpa110GradeSum.Name = "tbMvpa110GradeSum";
            this.tbMvpa110GradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5999996066093445D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa110GradeSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa110GradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa110GradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa110GradeSum.TextWrap = true;
            this.tbMvpa110GradeSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA110))";
            // 
            // tbMvpa100GradeSum
            // 
            this.tbMvpa100GradeSum.Format = "{0:h:mm:ss}";
            this.tbMvpa100GradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(9.915494918823242D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.29996031522750854D)));
            this.tbMvpa100GradeSum.Name = "tbMvpa100GradeSum";
            this.tbMvpa100GradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5999996066093445D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa100GradeSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa100GradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa100GradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa100GradeSum.TextWrap = true;
            this.tbMvpa100GradeSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA100))";
            // 
            // tbMvpa90GradeSum
            // 
            this.tbMvpa90GradeSum.Format = "{0:h:mm:ss}";
            this.tbMvpa90GradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(9.315415382385254D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.2999206483364105D)));
            this.tbMvpa90GradeSum.Name = "tbMvpa90GradeSum";
            this.tbMvpa90GradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.600000262260437D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa90GradeSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa90GradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa90GradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa90GradeSum.TextWrap = true;
            this.tbMvpa90GradeSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA90))";
            // 
            // tbMvpa80GradeSum
            // 
            this.tbMvpa80GradeSum.Format = "{0:h:mm:ss}";
            this.tbMvpa80GradeSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(8.715335845947266D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.2999206483364105D)));
            this.tbMvpa80GradeSum.Name = "tbMvpa80GradeSum";
            this.tbMvpa80GradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5999996066093445D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa80GradeSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa80GradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa80GradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa80GradeSum.TextWrap = true;
            this.tbMvpa80GradeSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA80))";
            // 
            // tbStepsGradeAvg
            // 
            this.tbStepsGradeAvg.Format = "{0:N0}";
            this.tbStepsGradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(5.615890979766846D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5001187920570374D)));
            this.tbStepsGradeAvg.Name = "tbStepsGradeAvg";
            this.tbStepsGradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5958333015441895D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbStepsGradeAvg.Style.Font.Italic = true;
            this.tbStepsGradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbStepsGradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbStepsGradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStepsGradeAvg.TextWrap = true;
            this.tbStepsGradeAvg.Value = "=Avg(Fields.Steps)";
            // 
            // tbActiveTimeGradeAvg
            // 
            this.tbActiveTimeGradeAvg.Format = "{0:h:mm:ss}";
            this.tbActiveTimeGradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(6.813688278198242D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5001187920570374D)));
            this.tbActiveTimeGradeAvg.Name = "tbActiveTimeGradeAvg";
            this.tbActiveTimeGradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.6998423337936401D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbActiveTimeGradeAvg.Style.Font.Italic = true;
            this.tbActiveTimeGradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbActiveTimeGradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbActiveTimeGradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbActiveTimeGradeAvg.TextWrap = true;
            this.tbActiveTimeGradeAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.ActiveTime))" +
                "";
            // 
            // tbMvpa150GradeAvg
            // 
            this.tbMvpa150GradeAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa150GradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(12.915891647338867D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5000393986701965D)));
            this.tbMvpa150GradeAvg.Name = "tbMvpa150GradeAvg";
            this.tbMvpa150GradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.6000008583068848D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa150GradeAvg.Style.Font.Italic = true;
            this.tbMvpa150GradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa150GradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa150GradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa150GradeAvg.TextWrap = true;
            this.tbMvpa150GradeAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA150))";
            // 
            // tbMvpa140GradeAvg
            // 
            this.tbMvpa140GradeAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa140GradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(12.315810203552246D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5000393986701965D)));
            this.tbMvpa140GradeAvg.Name = "tbMvpa140GradeAvg";
            this.tbMvpa140GradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.600000262260437D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa140GradeAvg.Style.Font.Italic = true;
            this.tbMvpa140GradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa140GradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa140GradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa140GradeAvg.TextWrap = true;
            this.tbMvpa140GradeAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA140))";
            // 
            // tbMvpa130GradeAvg
            // 
            this.tbMvpa130GradeAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa130GradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(11.715730667114258D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5000393986701965D)));
            this.tbMvpa130GradeAvg.Name = "tbMvpa130GradeAvg";
            this.tbMvpa130GradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.600000262260437D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa130GradeAvg.Style.Font.Italic = true;
            this.tbMvpa130GradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa130GradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa130GradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa130GradeAvg.TextWrap = true;
            this.tbMvpa130GradeAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA130))";
            // 
            // tbMvpa120GradeAvg
            // 
            this.tbMvpa120GradeAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa120GradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(11.115653038024902D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5000393986701965D)));
            this.tbMvpa120GradeAvg.Name = "tbMvpa120GradeAvg";
            this.tbMvpa120GradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.600000262260437D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa120GradeAvg.Style.Font.Italic = true;
            this.tbMvpa120GradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa120GradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa120GradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa120GradeAvg.TextWrap = true;
            this.tbMvpa120GradeAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA120))";
            // 
            // tbMvpa110GradeAvg
            // 
            this.tbMvpa110GradeAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa110GradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(10.515576362609863D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5000393986701965D)));
            this.tbMvpa110GradeAvg.Name = "tbMvpa110GradeAvg";
            this.tbMvpa110GradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.600000262260437D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa110GradeAvg.Style.Font.Italic = true;
            this.tbMvpa110GradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa110GradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa110GradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa110GradeAvg.TextWrap = true;
            this.tbMvpa110GradeAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA110))";
            // 
            // tbMvpa100GradeAvg
            // 
            this.tbMvpa100GradeAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa100GradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(9.915494918823242D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5000393986701965D)));
            this.tbMvpa100GradeAvg.Name = "tbMvpa100GradeAvg";
            this.tbMvpa100GradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5999997854232788D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa100GradeAvg.Style.Font.Italic = true;
            this.tbMvpa100GradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa100GradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa100GradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa100GradeAvg.TextWrap = true;
            this.tbMvpa100GradeAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA100))";
            // 
            // tbMvpa90GradeAvg
            // 
            this.tbMvpa90GradeAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa90GradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(9.315415382385254D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5000393986701965D)));
            this.tbMvpa90GradeAvg.Name = "tbMvpa90GradeAvg";
            this.tbMvpa90GradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.600000262260437D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa90GradeAvg.Style.Font.Italic = true;
            this.tbMvpa90GradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa90GradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa90GradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa90GradeAvg.TextWrap = true;
            this.tbMvpa90GradeAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA90))";
            // 
            // tbMvpaGradeAvg
            // 
            this.tbMvpaGradeAvg.Format = "{0:h:mm:ss}";
            this.tbMvpaGradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(7.515891075134277D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5001187920570374D)));
            this.tbMvpaGradeAvg.Name = "tbMvpaGradeAvg";
            this.tbMvpaGradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.5999991297721863D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpaGradeAvg.Style.Font.Italic = true;
            this.tbMvpaGradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpaGradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpaGradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpaGradeAvg.TextWrap = true;
            this.tbMvpaGradeAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA))";
            // 
            // tbMvpa160GradeAvg
            // 
            this.tbMvpa160GradeAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa160GradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(13.515926361083984D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5000393986701965D)));
            this.tbMvpa160GradeAvg.Name = "tbMvpa160GradeAvg";
            this.tbMvpa160GradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.600000262260437D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa160GradeAvg.Style.Font.Italic = true;
            this.tbMvpa160GradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa160GradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa160GradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa160GradeAvg.TextWrap = true;
            this.tbMvpa160GradeAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA160))";
            // 
            // tbMvpa80GradeAvg
            // 
            this.tbMvpa80GradeAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa80GradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(8.715335845947266D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5000393986701965D)));
            this.tbMvpa80GradeAvg.Name = "tbMvpa80GradeAvg";
            this.tbMvpa80GradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.599998950958252D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.20000013709068298D)));
            this.tbMvpa80GradeAvg.Style.Font.Italic = true;
            this.tbMvpa80GradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa80GradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbMvpa80GradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa80GradeAvg.TextWrap = true;
            this.tbMvpa80GradeAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA80))";
            // 
            // tbStudentNameGradeAvg
            // 
            this.tbStudentNameGradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(0.01589101180434227D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5000790953636169D)));
            this.tbStudentNameGradeAvg.Name = "tbStudentNameGradeAvg";
            this.tbStudentNameGradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch((double)(1.7998415231704712D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.199960395693779D)));
            this.tbStudentNameGradeAvg.Style.Font.Italic = true;
            this.tbStudentNameGradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbStudentNameGradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point((double)(9D));
            this.tbStudentNameGradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNameGradeAvg.Value = "Grade {Fields.Grade} Avg";
            // 
            // tbStudentNumberGradeAvg
            // 
            this.tbStudentNumberGradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch((double)(1.8158899545669556D)), Telerik.Reporting.Drawing.Unit.Inch((double)(0.5001187920570374D)));
            this.tbStudentNumberGradeAvg.Name = "tbStudentNumberGradeAvg";
        }
        #endregion
    }
}
