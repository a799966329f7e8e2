/*
 * Sets position, font and value expressions for the grade and class footer text boxes; the class
 * footer adds a page break after itself when the PeClassPageBreak parameter is true.
 */
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace QuaviMex.Reports
{
    ///<summary>
    /// A report template named WorkoutLayout.
    ///</summary>
    public partial class WorkoutLayout : Telerik.Reporting.Report
    {
        /// <summary>
        /// Sum and Avg expressions total over the section's group, and MVPA and activity times pass
        /// through ConvertSecondsToHMS.
        /// </summary>
        void InitializeComponentPart3()
        {
            this.tbStudentNumberGradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.8999214768409729D), Unit.Inch(0.20004019141197205D));
            this.tbStudentNumberGradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbStudentNumberGradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNumberGradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNumberGradeAvg.Value = "";
            // 
            // tbStudentNumberGradeSum
            // 
            this.tbStudentNumberGradeSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(1.815850853919983D), Unit.Inch(0.3000399172306061D));
            this.tbStudentNumberGradeSum.Name = "tbStudentNumberGradeSum";
            this.tbStudentNumberGradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.8999608755111694D), Unit.Inch(0.20004019141197205D));
            this.tbStudentNumberGradeSum.Style.Font.Name = "Arial Narrow";
            this.tbStudentNumberGradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNumberGradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNumberGradeSum.Value = "";
            // 
            // tbDateGradeSum
            // 
            this.tbDateGradeSum.Format = "{0:d}";
            this.tbDateGradeSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(3.3204126358032227D), Unit.Inch(0.3000798523426056D));
            this.tbDateGradeSum.Name = "tbDateGradeSum";
            this.tbDateGradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.6955965161323547D), Unit.Inch(0.20000013709068298D));
            this.tbDateGradeSum.Style.Font.Name = "Arial Narrow";
            this.tbDateGradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbDateGradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbDateGradeSum.TextWrap = true;
            this.tbDateGradeSum.Value = "";
            // 
            // tbDateGradeAvg
            // 
            this.tbDateGradeAvg.Format = "{0:d}";
            this.tbDateGradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(3.3204126358032227D), Unit.Inch(0.500158965587616D));
            this.tbDateGradeAvg.Name = "tbDateGradeAvg";
            this.tbDateGradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.6955965161323547D), Unit.Inch(0.20000013709068298D));
            this.tbDateGradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbDateGradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbDateGradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbDateGradeAvg.TextWrap = true;
            this.tbDateGradeAvg.Value = "";
            // 
            // tbTimeGradeSum
            // 
            this.tbTimeGradeSum.Format = "{0:t}";
            this.tbTimeGradeSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(4.02045202255249D), Unit.Inch(0.3000798523426056D));
            this.tbTimeGradeSum.Name = "tbTimeGradeSum";
            this.tbTimeGradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.4953595995903015D), Unit.Inch(0.20000013709068298D));
            this.tbTimeGradeSum.Style.Font.Name = "Arial Narrow";
            this.tbTimeGradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbTimeGradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbTimeGradeSum.TextWrap = true;
            this.tbTimeGradeSum.Value = "";
            // 
            // tbTimeGradeAvg
            // 
            this.tbTimeGradeAvg.Format = "{0:t}";
            this.tbTimeGradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(4.02045202255249D), Unit.Inch(0.500158965587616D));
            this.tbTimeGradeAvg.Name = "tbTimeGradeAvg";
            this.tbTimeGradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.4953595995903015D), Unit.Inch(0.20000013709068298D));
            this.tbTimeGradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbTimeGradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbTimeGradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbTimeGradeAvg.TextWrap = true;
            this.tbTimeGradeAvg.Value = "";
            // 
            // tbSpmGradeSum
            // 
            this.tbSpmGradeSum.Format = "{0:N0}";
            this.tbSpmGradeSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(4.515891075134277D), Unit.Inch(0.3000798523426056D));
            this.tbSpmGradeSum.Name = "tbSpmGradeSum";
            this.tbSpmGradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5040873289108276D), Unit.Inch(0.2000788152217865D));
            this.tbSpmGradeSum.Style.Font.Name = "Arial Narrow";
            this.tbSpmGradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbSpmGradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbSpmGradeSum.TextWrap = false;
            this.tbSpmGradeSum.Value = "";
            // 
            // tbSpmGradeAvg
            // 
            this.tbSpmGradeAvg.Format = "{0:N0}";
            this.tbSpmGradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(4.515891075134277D), Unit.Inch(0.5002372860908508D));
            this.tbSpmGradeAvg.Name = "tbSpmGradeAvg";
            this.tbSpmGradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5040873289108276D), Unit.Inch(0.2000788152217865D));
            this.tbSpmGradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbSpmGradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbSpmGradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbSpmGradeAvg.TextWrap = false;
            this.tbSpmGradeAvg.Value = "";
            // 
            // tbPedNoGradeAvg
            // 
            this.tbPedNoGradeAvg.Format = "{0:d}";
            this.tbPedNoGradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(2.715890407562256D), Unit.Inch(0.49996083974838257D));
            this.tbPedNoGradeAvg.Name = "tbPedNoGradeAvg";
            this.tbPedNoGradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5899999737739563D), Unit.Inch(0.20000013709068298D));
            this.tbPedNoGradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbPedNoGradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbPedNoGradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbPedNoGradeAvg.TextWrap = true;
            this.tbPedNoGradeAvg.Value = "";
            // 
            // tbPedNoGradeSum
            // 
            this.tbPedNoGradeSum.Format = "{0:d}";
            this.tbPedNoGradeSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(2.715890407562256D), Unit.Inch(0.29996058344841003D));
            this.tbPedNoGradeSum.Name = "tbPedNoGradeSum";
            this.tbPedNoGradeSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5899999737739563D), Unit.Inch(0.20000000298023224D));
            this.tbPedNoGradeSum.Style.Font.Name = "Arial Narrow";
            this.tbPedNoGradeSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbPedNoGradeSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbPedNoGradeSum.TextWrap = true;
            this.tbPedNoGradeSum.Value = "";
            // 
            // tbStepsPerMinuteGradeAvg
            // 
            this.tbStepsPerMinuteGradeAvg.Format = "{0:N0}";
            this.tbStepsPerMinuteGradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(6.216047763824463D), Unit.Inch(0.4977811276912689D));
            this.tbStepsPerMinuteGradeAvg.Multiline = true;
            this.tbStepsPerMinuteGradeAvg.Name = "tbStepsPerMinuteGradeAvg";
            this.tbStepsPerMinuteGradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5875611305236816D), Unit.Inch(0.200039803981781D));
            this.tbStepsPerMinuteGradeAvg.Style.Font.Bold = true;
            this.tbStepsPerMinuteGradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbStepsPerMinuteGradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStepsPerMinuteGradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStepsPerMinuteGradeAvg.TextWrap = true;
            this.tbStepsPerMinuteGradeAvg.Value = "=Avg(Fields.StepsPerMinute)";
            // 
            // tbPctMvpaGradeAvg
            // 
            this.tbPctMvpaGradeAvg.Format = "{0:P1}";
            this.tbPctMvpaGradeAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(8.118207931518555D), Unit.Inch(0.4977811276912689D));
            this.tbPctMvpaGradeAvg.Name = "tbPctMvpaGradeAvg";
            this.tbPctMvpaGradeAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5875605344772339D), Unit.Inch(0.20000013709068298D));
            this.tbPctMvpaGradeAvg.Style.Font.Bold = true;
            this.tbPctMvpaGradeAvg.Style.Font.Name = "Arial Narrow";
            this.tbPctMvpaGradeAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbPctMvpaGradeAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbPctMvpaGradeAvg.TextWrap = true;
            this.tbPctMvpaGradeAvg.Value = "= Avg(Fields.PctMVPA)\r\n";
            // 
            // tbGradeSumSteps
            // 
            this.tbGradeSumSteps.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(5.615890979766846D), Unit.Inch(0.10829441994428635D));
            this.tbGradeSumSteps.Name = "tbGradeSumSteps";
            this.tbGradeSumSteps.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.584186851978302D), Unit.Inch(0.19166666269302368D));
            this.tbGradeSumSteps.Style.Font.Bold = true;
            this.tbGradeSumSteps.Style.Font.Name = "Arial Narrow";
            this.tbGradeSumSteps.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbGradeSumSteps.Value = "Steps";
            // 
            // tbGradeSumActTime
            // 
            this.tbGradeSumActTime.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(6.829421520233154D), Unit.Inch(0.10996118932962418D));
            this.tbGradeSumActTime.Name = "tbGradeSumActTime";
            this.tbGradeSumActTime.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.699999988079071D), Unit.Inch(0.1899999976158142D));
            this.tbGradeSumActTime.Style.Font.Bold = true;
            this.tbGradeSumActTime.Style.Font.Name = "Arial Narrow";
            this.tbGradeSumActTime.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbGradeSumActTime.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.tbGradeSumActTime.StyleName = "";
            this.tbGradeSumActTime.Value = "Activity Time";
            // 
            // tbGradeSumMvpa
            // 
            this.tbGradeSumMvpa.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(7.5396575927734375D), Unit.Inch(0.10825449973344803D));
            this.tbGradeSumMvpa.Name = "tbGradeSumMvpa";
            this.tbGradeSumMvpa.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5762326121330261D), Unit.Inch(0.19166666269302368D));
            this.tbGradeSumMvpa.Style.Font.Bold = true;
            this.tbGradeSumMvpa.Style.Font.Name = "Arial Narrow";
            this.tbGradeSumMvpa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbGradeSumMvpa.StyleName = "";
            this.tbGradeSumMvpa.Value = "MVPA";
            // 
            // tbGradeSumPctMvpa
            // 
            this.tbGradeSumPctMvpa.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(8.123591423034668D), Unit.Inch(0.10996118932962418D));
            this.tbGradeSumPctMvpa.Name = "tbGradeSumPctMvpa";
            this.tbGradeSumPctMvpa.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5916665196418762D), Unit.Inch(0.19166667759418488D));
            this.tbGradeSumPctMvpa.Style.Font.Bold = true;
            this.tbGradeSumPctMvpa.Style.Font.Name = "Arial Narrow";
            this.tbGradeSumPctMvpa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbGradeSumPctMvpa.StyleName = "";
            this.tbGradeSumPctMvpa.Value = "Pct MVPA";
            // 
            // tbGradeSumStepsPerMin
            // 
            this.tbGradeSumStepsPerMin.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(6.216047763824463D), Unit.Inch(0.10996118932962418D));
            this.tbGradeSumStepsPerMin.Name = "tbGradeSumStepsPerMin";
            this.tbGradeSumStepsPerMin.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5974043011665344D), Unit.Inch(0.19166667759418488D));
            this.tbGradeSumStepsPerMin.Style.Font.Bold = true;
            this.tbGradeSumStepsPerMin.Style.Font.Name = "Arial Narrow";
            this.tbGradeSumStepsPerMin.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbGradeSumStepsPerMin.Value = "Steps/Min";
            // 
            // gradeGroupHeaderSection
            // 
            this.gradeGroupHeaderSection.Height = Unit.Inch(0.08669701218605042D);
            this.gradeGroupHeaderSection.Name = "gradeGroupHeaderSection";
            this.gradeGroupHeaderSection.PrintOnEveryPage = true;

            // 
            // peClassGroupFooterSection
            // 
            this.peClassGroupFooterSection.Bindings.Add(new Telerik.Reporting.Binding("PageBreak", "=IIf(Parameters.PeClassPageBreak.Value,PageBreak.After,PageBreak.None)"));
            this.peClassGroupFooterSection.Height = Unit.Inch(0.800000011920929D);
            this.peClassGroupFooterSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { this.tbStepsPeClassSum, this.tbMvpaPeClassSum, this.tbMvpa160PeClassSum, this.tbMvpa150PeClassSum, this.tbStudentNamePeClassSum, this.tbActiveTimePeClassSum, this.tbMvpa140PeClassSum, this.tbMvpa130PeClassSum, this.tbMvpa120PeClassSum, this.tbMvpa110PeClassSum, this.tbMvpa100PeClassSum, this.tbMvpa90PeClassSum, this.tbMvpa80PeClassSum, this.tbMvpa80PeClassAvg, this.tbMvpa160PeClassAvg, this.tbMvpaPeClassAvg, this.tbMvpa90PeClassAvg, this.tbMvpa100PeClassAvg, this.tbMvpa110PeClassAvg, this.tbMvpa120PeClassAvg, this.tbMvpa130PeClassAvg, this.tbMvpa140PeClassAvg, this.tbMvpa150PeClassAvg, this.tbActiveTimePeClassAvg, this.tbStepsPeClassAvg, this.tbStudentNamePeClassAvg, this.tbTimePeClassSum, this.tbTimePeClassAvg, this.tbDatePeClassAvg, this.tbStudentNumberPeClassAvg, this.tbDatePeClassSum, this.tbStudentNumberPeClassSum, this.tbSpmPeClassAvg, this.tbSpmPeClassSum, this.tbPedNoPeClassSum, this.tbPedNoPeClassAvg, this.tbStepsPerMinutePeClassAvg, this.tbPctMvpaPeClassAvg, this.tbClassSumSteps, this.tbClassSumStepsPerMin, this.tbClassSumActTime, this.tbClassSumMvpa, this.tbClassSumPctMvpa });
            this.peClassGroupFooterSection.Name = "peClassGroupFooterSection";
            this.peClassGroupFooterSection.PrintOnEveryPage = false;

            // 
            // tbStepsPeClassSum
            // 
            this.tbStepsPeClassSum.Format = "{0:N0}";
            this.tbStepsPeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(5.598968982696533D), Unit.Inch(0.29170581698417664D));
            this.tbStepsPeClassSum.Name = "tbStepsPeClassSum";
            this.tbStepsPeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999996066093445D), Unit.Inch(0.20000013709068298D));
            this.tbStepsPeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbStepsPeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStepsPeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStepsPeClassSum.TextWrap = true;
            this.tbStepsPeClassSum.Value = "=Sum(Fields.Steps)";
            // 
            // tbMvpaPeClassSum
            // 
            this.tbMvpaPeClassSum.Format = "{0:h:mm:ss}";
            this.tbMvpaPeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(7.513608455657959D), Unit.Inch(0.29170557856559753D));
            this.tbMvpaPeClassSum.Name = "tbMvpaPeClassSum";
            this.tbMvpaPeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5977199673652649D), Unit.Inch(0.20000013709068298D));
            this.tbMvpaPeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpaPeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpaPeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpaPeClassSum.TextWrap = true;
            this.tbMvpaPeClassSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA))";

            // 
            // tbMvpa160PeClassSum
            // 
            this.tbMvpa160PeClassSum.Format = "{0:h:mm:ss}";
            this.tbMvpa160PeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(13.51136302947998D), Unit.Inch(0.29170581698417664D));
            this.tbMvpa160PeClassSum.Name = "tbMvpa160PeClassSum";
            this.tbMvpa160PeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.600000262260437D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa160PeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa160PeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa160PeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa160PeClassSum.TextWrap = true;
            this.tbMvpa160PeClassSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA160))";

            // 
            // tbMvpa150PeClassSum
            // 
            this.tbMvpa150PeClassSum.Format = "{0:h:mm:ss}";
            this.tbMvpa150PeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(12.911328315734863D), Unit.Inch(0.29170581698417664D));
            this.tbMvpa150PeClassSum.Name = "tbMvpa150PeClassSum";
            this.tbMvpa150PeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999996066093445D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa150PeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa150PeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa150PeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa150PeClassSum.TextWrap = true;
            this.tbMvpa150PeClassSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA150))";

            // 
            // tbStudentNamePeClassSum
            // 
            this.tbStudentNamePeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(0.01136830635368824D), Unit.Inch(0.29174551367759705D));
            this.tbStudentNamePeClassSum.Name = "tbStudentNamePeClassSum";
            this.tbStudentNamePeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(1.7998415231704712D), Unit.Inch(0.199960395693779D));
            this.tbStudentNamePeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbStudentNamePeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNamePeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNamePeClassSum.Value = "{Fields.PeClass} Total";

            this.tbActiveTimePeClassSum.Format = "{0:h:mm:ss}";
            this.tbActiveTimePeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(6.813688278198242D), Unit.Inch(0.29174551367759705D));
            this.tbActiveTimePeClassSum.Name = "tbActiveTimePeClassSum";
            this.tbActiveTimePeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.6998423337936401D), Unit.Inch(0.1977977752685547D));
            this.tbActiveTimePeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbActiveTimePeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbActiveTimePeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbActiveTimePeClassSum.TextWrap = true;
            this.tbActiveTimePeClassSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime))";

            // 
            // tbMvpa140PeClassSum
            // 
            this.tbMvpa140PeClassSum.Format = "{0:h:mm:ss}";
            this.tbMvpa140PeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(12.311248779296875D), Unit.Inch(0.29170581698417664D));
            this.tbMvpa140PeClassSum.Name = "tbMvpa140PeClassSum";
            this.tbMvpa140PeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999996066093445D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa140PeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa140PeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa140PeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa140PeClassSum.TextWrap = true;
            this.tbMvpa140PeClassSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA140))";

            // 
            // tbMvpa130PeClassSum
            // 
            this.tbMvpa130PeClassSum.Format = "{0:h:mm:ss}";
            this.tbMvpa130PeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(11.711169242858887D), Unit.Inch(0.29170581698417664D));
            this.tbMvpa130PeClassSum.Name = "tbMvpa130PeClassSum";
            this.tbMvpa130PeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999996066093445D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa130PeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa130PeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa130PeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa130PeClassSum.TextWrap = true;
            this.tbMvpa130PeClassSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA130))";
            // 
            // tbMvpa120PeClassSum
            // 
            this.tbMvpa120PeClassSum.Format = "{0:h:mm:ss}";
            this.tbMvpa120PeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(11.111092567443848D), Unit.Inch(0.29174602031707764D));
            this.tbMvpa120PeClassSum.Name = "tbMvpa120PeClassSum";
            this.tbMvpa120PeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999996066093445D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa120PeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa120PeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa120PeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa120PeClassSum.TextWrap = true;
            this.tbMvpa120PeClassSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA120))";
            // 
            // tbMvpa110PeClassSum
            // 
            this.tbMvpa110PeClassSum.Format = "{0:h:mm:ss}";
            this.tbMvpa110PeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(10.51101303100586D), Unit.Inch(0.29174551367759705D));
            this.tbMvpa110PeClassSum.Name = "tbMvpa110PeClassSum";
            this.tbMvpa110PeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999996066093445D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa110PeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa110PeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa110PeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa110PeClassSum.TextWrap = true;
            this.tbMvpa110PeClassSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA110))";
            // 
            // tbMvpa100PeClassSum
            // 
            this.tbMvpa100PeClassSum.Format = "{0:h:mm:ss}";
            this.tbMvpa100PeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(9.910931587219238D), Unit.Inch(0.29174551367759705D));
            this.tbMvpa100PeClassSum.Name = "tbMvpa100PeClassSum";
            this.tbMvpa100PeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999996066093445D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa100PeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa100PeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa100PeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa100PeClassSum.TextWrap = true;
            this.tbMvpa100PeClassSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA100))";
            // 
            // tbMvpa90PeClassSum
            // 
            this.tbMvpa90PeClassSum.Format = "{0:h:mm:ss}";
            this.tbMvpa90PeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(9.310853958129883D), Unit.Inch(0.29178568720817566D));
            this.tbMvpa90PeClassSum.Name = "tbMvpa90PeClassSum";
            this.tbMvpa90PeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999996066093445D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa90PeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa90PeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa90PeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa90PeClassSum.TextWrap = true;
            this.tbMvpa90PeClassSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA90))";
            // 
            // tbMvpa80PeClassSum
            // 
            this.tbMvpa80PeClassSum.Format = "{0:h:mm:ss}";
            this.tbMvpa80PeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(8.710774421691895D), Unit.Inch(0.29178568720817566D));
            this.tbMvpa80PeClassSum.Name = "tbMvpa80PeClassSum";
            this.tbMvpa80PeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999996066093445D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa80PeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa80PeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa80PeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa80PeClassSum.TextWrap = true;
            this.tbMvpa80PeClassSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA80))";

            // 
            // tbMvpa80PeClassAvg
            // 
            this.tbMvpa80PeClassAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa80PeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(8.710774421691895D), Unit.Inch(0.49186453223228455D));
            this.tbMvpa80PeClassAvg.Name = "tbMvpa80PeClassAvg";
            this.tbMvpa80PeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.599998950958252D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa80PeClassAvg.Style.Font.Italic = true;
            this.tbMvpa80PeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa80PeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa80PeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa80PeClassAvg.TextWrap = true;
            this.tbMvpa80PeClassAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA80))";

            // 
            // tbMvpa160PeClassAvg
            // 
            this.tbMvpa160PeClassAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa160PeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(13.51136302947998D), Unit.Inch(0.49182483553886414D));
            this.tbMvpa160PeClassAvg.Name = "tbMvpa160PeClassAvg";
            this.tbMvpa160PeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.600000262260437D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa160PeClassAvg.Style.Font.Italic = true;
            this.tbMvpa160PeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa160PeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa160PeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa160PeClassAvg.TextWrap = true;
            this.tbMvpa160PeClassAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA160))";

            // 
            // tbMvpaPeClassAvg
            // 
            this.tbMvpaPeClassAvg.Format = "{0:h:mm:ss}";
            this.tbMvpaPeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(7.51132869720459D), Unit.Inch(0.49182459712028503D));
            this.tbMvpaPeClassAvg.Name = "tbMvpaPeClassAvg";
            this.tbMvpaPeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999991297721863D), Unit.Inch(0.20000013709068298D));
            this.tbMvpaPeClassAvg.Style.Font.Italic = true;
            this.tbMvpaPeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpaPeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpaPeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpaPeClassAvg.TextWrap = true;
            this.tbMvpaPeClassAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA))";

            this.tbMvpa90PeClassAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa90PeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(9.310853958129883D), Unit.Inch(0.49186453223228455D));
            this.tbMvpa90PeClassAvg.Name = "tbMvpa90PeClassAvg";
            this.tbMvpa90PeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.600000262260437D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa90PeClassAvg.Style.Font.Italic = true;
            this.tbMvpa90PeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa90PeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa90PeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa90PeClassAvg.TextWrap = true;
            this.tbMvpa90PeClassAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA90))";
            // 
            // tbMvpa100PeClassAvg
            // 
            this.tbMvpa100PeClassAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa100PeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(9.910931587219238D), Unit.Inch(0.49186453223228455D));
            this.tbMvpa100PeClassAvg.Name = "tbMvpa100PeClassAvg";
            this.tbMvpa100PeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999997854232788D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa100PeClassAvg.Style.Font.Italic = true;
            this.tbMvpa100PeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa100PeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa100PeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa100PeClassAvg.TextWrap = true;
            this.tbMvpa100PeClassAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA100))";

            // 
            // tbMvpa110PeClassAvg
            // 
            this.tbMvpa110PeClassAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa110PeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(10.51101303100586D), Unit.Inch(0.49186453223228455D));
            this.tbMvpa110PeClassAvg.Name = "tbMvpa110PeClassAvg";
            this.tbMvpa110PeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.600000262260437D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa110PeClassAvg.Style.Font.Italic = true;
            this.tbMvpa110PeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa110PeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa110PeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa110PeClassAvg.TextWrap = true;
            this.tbMvpa110PeClassAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA110))";

            // 
            // tbMvpa120PeClassAvg
            // 
            this.tbMvpa120PeClassAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa120PeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(11.111092567443848D), Unit.Inch(0.49182483553886414D));
            this.tbMvpa120PeClassAvg.Name = "tbMvpa120PeClassAvg";
            this.tbMvpa120PeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.600000262260437D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa120PeClassAvg.Style.Font.Italic = true;
            this.tbMvpa120PeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa120PeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa120PeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa120PeClassAvg.TextWrap = true;
            this.tbMvpa120PeClassAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA120))";
            // 
            // tbMvpa130PeClassAvg
            // 
            this.tbMvpa130PeClassAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa130PeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(11.711169242858887D), Unit.Inch(0.49182483553886414D));
            this.tbMvpa130PeClassAvg.Name = "tbMvpa130PeClassAvg";
            this.tbMvpa130PeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.600000262260437D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa130PeClassAvg.Style.Font.Italic = true;
            this.tbMvpa130PeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa130PeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa130PeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa130PeClassAvg.TextWrap = true;
            this.tbMvpa130PeClassAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA130))";
            // 
            // tbMvpa140PeClassAvg
            // 
            this.tbMvpa140PeClassAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa140PeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(12.311248779296875D), Unit.Inch(0.49182483553886414D));
            this.tbMvpa140PeClassAvg.Name = "tbMvpa140PeClassAvg";
            this.tbMvpa140PeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.600000262260437D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa140PeClassAvg.Style.Font.Italic = true;
            this.tbMvpa140PeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa140PeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa140PeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa140PeClassAvg.TextWrap = true;
            this.tbMvpa140PeClassAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA140))";

            // 
            // tbMvpa150PeClassAvg
            // 
            this.tbMvpa150PeClassAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa150PeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(12.911328315734863D), Unit.Inch(0.49182483553886414D));
            this.tbMvpa150PeClassAvg.Name = "tbMvpa150PeClassAvg";
            this.tbMvpa150PeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.6000008583068848D), Unit.Inch(0.20000013709068298D));
            this.tbMvpa150PeClassAvg.Style.Font.Italic = true;
            this.tbMvpa150PeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa150PeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa150PeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa150PeClassAvg.TextWrap = true;
            this.tbMvpa150PeClassAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA150))";

            // 
            // tbActiveTimePeClassAvg
            // 
            this.tbActiveTimePeClassAvg.Format = "{0:h:mm:ss}";
            this.tbActiveTimePeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(6.813688278198242D), Unit.Inch(0.49386900663375854D));
            this.tbActiveTimePeClassAvg.Name = "tbActiveTimePeClassAvg";
            this.tbActiveTimePeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.6952799558639526D), Unit.Inch(0.19795571267604828D));
            this.tbActiveTimePeClassAvg.Style.Font.Italic = true;
            this.tbActiveTimePeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbActiveTimePeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbActiveTimePeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbActiveTimePeClassAvg.TextWrap = true;
            this.tbActiveTimePeClassAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.ActiveTime))";

            // 
            // tbStepsPeClassAvg
            // 
            this.tbStepsPeClassAvg.Format = "{0:N0}";
            this.tbStepsPeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(5.5990471839904785D), Unit.Inch(0.49182459712028503D));
            this.tbStepsPeClassAvg.Name = "tbStepsPeClassAvg";
            this.tbStepsPeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.5999996066093445D), Unit.Inch(0.20000013709068298D));
            this.tbStepsPeClassAvg.Style.Font.Italic = true;
            this.tbStepsPeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbStepsPeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStepsPeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStepsPeClassAvg.TextWrap = true;
            this.tbStepsPeClassAvg.Value = "=Avg(Fields.Steps)";
            // 
            // tbStudentNamePeClassAvg
            // 
            this.tbStudentNamePeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(0.01132863387465477D), Unit.Inch(0.491784930229187D));
            this.tbStudentNamePeClassAvg.Name = "tbStudentNamePeClassAvg";
            this.tbStudentNamePeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(1.7998415231704712D), Unit.Inch(0.199960395693779D));
            this.tbStudentNamePeClassAvg.Style.Font.Italic = true;
            this.tbStudentNamePeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbStudentNamePeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNamePeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNamePeClassAvg.Value = "{Fields.PeClass} Avg";

            // 
            // tbTimePeClassSum
            // 
            this.tbTimePeClassSum.Format = "{0:t}";
            this.tbTimePeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Unit.Inch(4.011525630950928D), Unit.Inch(0.29170557856559753D));
            this.tbTimePeClassSum.Name = "tbTimePeClassSum";
            this.tbTimePeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Inch(0.4909955859184265D), Unit.Inch(0.20000013709068298D));
            this.tbTimePeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbTimePeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbTimePeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbTimePeClassSum.TextWrap = true;
            this.tbTimePeClassSum.Value = "";
            // 
            // tbTimePeClassAvg
            // 
            this.tbTimePeClassAvg.Format = "{0:t}";
        }
    }
}
