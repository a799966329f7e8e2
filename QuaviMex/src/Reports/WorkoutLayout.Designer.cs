namespace QuaviMex.Reports
{
    /// <summary>
    /// Summary description for WorkoutLayout.
    /// </summary>
    public partial class WorkoutLayout : Telerik.Reporting.Report
    {
        private void InitializeComponentPart4()
        {
            // 
            // tbTimePeClassAvg
            // 
            this.tbTimePeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.011525630950928D), Telerik.Reporting.Drawing.Unit.Inch(0.49386900663375854D));
            this.tbTimePeClassAvg.Name = "tbTimePeClassAvg";
            this.tbTimePeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.4953595995903015D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbTimePeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbTimePeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbTimePeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbTimePeClassAvg.TextWrap = true;
            this.tbTimePeClassAvg.Value = "";
            // 
            // tbDatePeClassAvg
            // 
            this.tbDatePeClassAvg.Format = "{0:d}";
            this.tbDatePeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.3114469051361084D), Telerik.Reporting.Drawing.Unit.Inch(0.49182459712028503D));
            this.tbDatePeClassAvg.Name = "tbDatePeClassAvg";
            this.tbDatePeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6955965161323547D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbDatePeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbDatePeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbDatePeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbDatePeClassAvg.TextWrap = true;
            this.tbDatePeClassAvg.Value = "";
            // 
            // tbStudentNumberPeClassAvg
            // 
            this.tbStudentNumberPeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.8112884759902954D), Telerik.Reporting.Drawing.Unit.Inch(0.49386900663375854D));
            this.tbStudentNumberPeClassAvg.Name = "tbStudentNumberPeClassAvg";
            this.tbStudentNumberPeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8999606966972351D), Telerik.Reporting.Drawing.Unit.Inch(0.19795577228069305D));
            this.tbStudentNumberPeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbStudentNumberPeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNumberPeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNumberPeClassAvg.Value = "";
            // 
            // tbDatePeClassSum
            // 
            this.tbDatePeClassSum.Format = "{0:d}";
            this.tbDatePeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.3114469051361084D), Telerik.Reporting.Drawing.Unit.Inch(0.29170557856559753D));
            this.tbDatePeClassSum.Name = "tbDatePeClassSum";
            this.tbDatePeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6955965161323547D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbDatePeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbDatePeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbDatePeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbDatePeClassSum.TextWrap = true;
            this.tbDatePeClassSum.Value = "";
            // 
            // tbStudentNumberPeClassSum
            // 
            this.tbStudentNumberPeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.8112884759902954D), Telerik.Reporting.Drawing.Unit.Inch(0.29170557856559753D));
            this.tbStudentNumberPeClassSum.Name = "tbStudentNumberPeClassSum";
            this.tbStudentNumberPeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8999608755111694D), Telerik.Reporting.Drawing.Unit.Inch(0.20004019141197205D));
            this.tbStudentNumberPeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbStudentNumberPeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNumberPeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNumberPeClassSum.Value = "";
            // 
            // tbSpmPeClassAvg
            // 
            this.tbSpmPeClassAvg.Format = "{0:N0}";
            this.tbSpmPeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.507161617279053D), Telerik.Reporting.Drawing.Unit.Inch(0.49166667461395264D));
            this.tbSpmPeClassAvg.Name = "tbSpmPeClassAvg";
            this.tbSpmPeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5040873289108276D), Telerik.Reporting.Drawing.Unit.Inch(0.2000788152217865D));
            this.tbSpmPeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbSpmPeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbSpmPeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbSpmPeClassAvg.TextWrap = false;
            this.tbSpmPeClassAvg.Value = "";
            // 
            // tbSpmPeClassSum
            // 
            this.tbSpmPeClassSum.Format = "{0:N0}";
            this.tbSpmPeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.507161617279053D), Telerik.Reporting.Drawing.Unit.Inch(0.29170557856559753D));
            this.tbSpmPeClassSum.Name = "tbSpmPeClassSum";
            this.tbSpmPeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5040879249572754D), Telerik.Reporting.Drawing.Unit.Inch(0.19783784449100494D));
            this.tbSpmPeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbSpmPeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbSpmPeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbSpmPeClassSum.TextWrap = false;
            this.tbSpmPeClassSum.Value = "";
            // 
            // tbPedNoPeClassSum
            // 
            this.tbPedNoPeClassSum.Format = "{0:d}";
            this.tbPedNoPeClassSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.7113280296325684D), Telerik.Reporting.Drawing.Unit.Inch(0.2916666567325592D));
            this.tbPedNoPeClassSum.Name = "tbPedNoPeClassSum";
            this.tbPedNoPeClassSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5899999737739563D), Telerik.Reporting.Drawing.Unit.Inch(0.20000000298023224D));
            this.tbPedNoPeClassSum.Style.Font.Name = "Arial Narrow";
            this.tbPedNoPeClassSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbPedNoPeClassSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbPedNoPeClassSum.TextWrap = true;
            this.tbPedNoPeClassSum.Value = "";
            // 
            // tbPedNoPeClassAvg
            // 
            this.tbPedNoPeClassAvg.Format = "{0:d}";
            this.tbPedNoPeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.7113280296325684D), Telerik.Reporting.Drawing.Unit.Inch(0.49170657992362976D));
            this.tbPedNoPeClassAvg.Name = "tbPedNoPeClassAvg";
            this.tbPedNoPeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5899999737739563D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbPedNoPeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbPedNoPeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbPedNoPeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbPedNoPeClassAvg.TextWrap = true;
            this.tbPedNoPeClassAvg.Value = "";
            // 
            // tbStepsPerMinutePeClassAvg
            // 
            this.tbStepsPerMinutePeClassAvg.Format = "{0:N0}";
            this.tbStepsPerMinutePeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.199046611785889D), Telerik.Reporting.Drawing.Unit.Inch(0.49386927485466003D));
            this.tbStepsPerMinutePeClassAvg.Name = "tbStepsPerMinutePeClassAvg";
            this.tbStepsPerMinutePeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6122817993164062D), Telerik.Reporting.Drawing.Unit.Inch(0.20000000298023224D));
            this.tbStepsPerMinutePeClassAvg.Style.Font.Bold = true;
            this.tbStepsPerMinutePeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbStepsPerMinutePeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStepsPerMinutePeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbStepsPerMinutePeClassAvg.TextWrap = true;
            this.tbStepsPerMinutePeClassAvg.Value = "=Avg(Fields.StepsPerMinute)";
            // 
            // tbPctMvpaPeClassAvg
            // 
            this.tbPctMvpaPeClassAvg.Format = "{0:P1}";
            this.tbPctMvpaPeClassAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.119999885559082D), Telerik.Reporting.Drawing.Unit.Inch(0.49000000953674316D));
            this.tbPctMvpaPeClassAvg.Name = "tbPctMvpaPeClassAvg";
            this.tbPctMvpaPeClassAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5875605344772339D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbPctMvpaPeClassAvg.Style.Font.Bold = true;
            this.tbPctMvpaPeClassAvg.Style.Font.Name = "Arial Narrow";
            this.tbPctMvpaPeClassAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbPctMvpaPeClassAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbPctMvpaPeClassAvg.TextWrap = true;
            this.tbPctMvpaPeClassAvg.Value = "= Avg(Fields.PctMVPA)\r\n";
            // 
            // tbClassSumSteps
            // 
            this.tbClassSumSteps.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.582679271697998D), Telerik.Reporting.Drawing.Unit.Inch(0.10000000149011612D));
            this.tbClassSumSteps.Name = "tbClassSumSteps";
            this.tbClassSumSteps.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6049606800079346D), Telerik.Reporting.Drawing.Unit.Inch(0.19166666269302368D));
            this.tbClassSumSteps.Style.Font.Bold = true;
            this.tbClassSumSteps.Style.Font.Name = "Arial Narrow";
            this.tbClassSumSteps.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbClassSumSteps.Value = "Steps";
            // 
            // tbClassSumStepsPerMin
            // 
            this.tbClassSumStepsPerMin.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.2001566886901855D), Telerik.Reporting.Drawing.Unit.Inch(0.10000000149011612D));
            this.tbClassSumStepsPerMin.Name = "tbClassSumStepsPerMin";
            this.tbClassSumStepsPerMin.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.613295316696167D), Telerik.Reporting.Drawing.Unit.Inch(0.19166667759418488D));
            this.tbClassSumStepsPerMin.Style.Font.Bold = true;
            this.tbClassSumStepsPerMin.Style.Font.Name = "Arial Narrow";
            this.tbClassSumStepsPerMin.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbClassSumStepsPerMin.Value = "Steps/Min";
            // 
            // tbClassSumActTime
            // 
            this.tbClassSumActTime.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.813530445098877D), Telerik.Reporting.Drawing.Unit.Inch(0.10000000149011612D));
            this.tbClassSumActTime.Name = "tbClassSumActTime";
            this.tbClassSumActTime.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.699999988079071D), Telerik.Reporting.Drawing.Unit.Inch(0.1899999976158142D));
            this.tbClassSumActTime.Style.Font.Bold = true;
            this.tbClassSumActTime.Style.Font.Name = "Arial Narrow";
            this.tbClassSumActTime.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbClassSumActTime.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.tbClassSumActTime.StyleName = "";
            this.tbClassSumActTime.Value = "Activity Time";
            // 
            // tbClassSumMvpa
            // 
            this.tbClassSumMvpa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.513608932495117D), Telerik.Reporting.Drawing.Unit.Inch(0.10000000149011612D));
            this.tbClassSumMvpa.Name = "tbClassSumMvpa";
            this.tbClassSumMvpa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5762326121330261D), Telerik.Reporting.Drawing.Unit.Inch(0.19166666269302368D));
            this.tbClassSumMvpa.Style.Font.Bold = true;
            this.tbClassSumMvpa.Style.Font.Name = "Arial Narrow";
            this.tbClassSumMvpa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbClassSumMvpa.StyleName = "";
            this.tbClassSumMvpa.Value = "MVPA";
            // 
            // tbClassSumPctMvpa
            // 
            this.tbClassSumPctMvpa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.100000381469727D), Telerik.Reporting.Drawing.Unit.Inch(0.10000000149011612D));
            this.tbClassSumPctMvpa.Name = "tbClassSumPctMvpa";
            this.tbClassSumPctMvpa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5916665196418762D), Telerik.Reporting.Drawing.Unit.Inch(0.19166667759418488D));
            this.tbClassSumPctMvpa.Style.Font.Bold = true;
            this.tbClassSumPctMvpa.Style.Font.Name = "Arial Narrow";
            this.tbClassSumPctMvpa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbClassSumPctMvpa.StyleName = "";
            this.tbClassSumPctMvpa.Value = "Pct MVPA";
            // 
            // classGroupHeaderSection
            // 
            this.classGroupHeaderSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.10000001639127731D);
            this.classGroupHeaderSection.Name = "classGroupHeaderSection";
            this.classGroupHeaderSection.PrintOnEveryPage = true;
            // 
            // studentGroupFooterSection
            // 
            this.studentGroupFooterSection.Bindings.Add(new Telerik.Reporting.Binding("PageBreak", "=IIf(Parameters.StudentPageBreak.Value,PageBreak.After,PageBreak.None)"));
            this.studentGroupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Inch(0.6133424639701843D);
            this.studentGroupFooterSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbStudentNameStudentSum,
            this.tbMvpa80StudentSum,
            this.tbMvpa160StudentSum,
            this.tbMvpaStudentSum,
            this.tbMvpa90StudentSum,
            this.tbMvpa100StudentSum,
            this.tbMvpa110StudentSum,
            this.tbMvpa120StudentSum,
            this.tbMvpa130StudentSum,
            this.tbMvpa140StudentSum,
            this.tbMvpa150StudentSum,
            this.tbActiveTimeStudentSum,
            this.tbStepsStudentSum,
            this.tbStepsStudentAvg,
            this.tbActiveTimeStudentAvg,
            this.tbMvpa150StudentAvg,
            this.tbMvpa140StudentAvg,
            this.tbMvpa130StudentAvg,
            this.tbMvpa120StudentAvg,
            this.tbMvpa110StudentAvg,
            this.tbMvpa100StudentAvg,
            this.tbMvpa90StudentAvg,
            this.tbMvpaStudentAvg,
            this.tbMvpa160StudentAvg,
            this.tbMvpa80StudentAvg,
            this.tbStudentNameStudentAvg,
            this.tbSpmStudentSum,
            this.tbTimeStudentSum,
            this.tbStudentNumberStudentSum,
            this.tbDateStudentSum,
            this.tbStudentNumberStudentAvg,
            this.tbDateStudentAvg,
            this.tbTimeStudentAvg,
            this.tbSpmStudentAvg,
            this.tbPedNoStudentAvg,
            this.tbPedNoStudentSum,
            this.tbStepsPerMinuteStudentAvg,
            this.tbPctMvpaStudentAvg});
            this.studentGroupFooterSection.Name = "studentGroupFooterSection";
            this.studentGroupFooterSection.PageBreak = Telerik.Reporting.PageBreak.None;
            // 
            // tbStudentNameStudentSum
            // 
            this.tbStudentNameStudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.9378803194267675e-05D), Telerik.Reporting.Drawing.Unit.Inch(0.09996048361063004D));
            this.tbStudentNameStudentSum.Name = "tbStudentNameStudentSum";
            this.tbStudentNameStudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.7998415231704712D), Telerik.Reporting.Drawing.Unit.Inch(0.199960395693779D));
            this.tbStudentNameStudentSum.Style.Font.Bold = true;
            this.tbStudentNameStudentSum.Style.Font.Name = "Arial Narrow";
            this.tbStudentNameStudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNameStudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNameStudentSum.Value = "{Fields.Student} Total";
            // 
            // tbMvpa80StudentSum
            // 
            this.tbMvpa80StudentSum.Format = "{0:h:mm:ss}";
            this.tbMvpa80StudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.699445724487305D), Telerik.Reporting.Drawing.Unit.Inch(0.09770189970731735D));
            this.tbMvpa80StudentSum.Name = "tbMvpa80StudentSum";
            this.tbMvpa80StudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa80StudentSum.Style.Font.Bold = true;
            this.tbMvpa80StudentSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa80StudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa80StudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa80StudentSum.TextWrap = true;
            this.tbMvpa80StudentSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA80))";
            // 
            // tbMvpa160StudentSum
            // 
            this.tbMvpa160StudentSum.Format = "{0:h:mm:ss}";
            this.tbMvpa160StudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(13.50003433227539D), Telerik.Reporting.Drawing.Unit.Inch(0.09766222536563873D));
            this.tbMvpa160StudentSum.Name = "tbMvpa160StudentSum";
            this.tbMvpa160StudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa160StudentSum.Style.Font.Bold = true;
            this.tbMvpa160StudentSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa160StudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa160StudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa160StudentSum.TextWrap = true;
            this.tbMvpa160StudentSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA160))";
            // 
            // tbMvpaStudentSum
            // 
            this.tbMvpaStudentSum.Format = "{0:h:mm:ss}";
            this.tbMvpaStudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.489842414855957D), Telerik.Reporting.Drawing.Unit.Inch(0.09766222536563873D));
            this.tbMvpaStudentSum.Name = "tbMvpaStudentSum";
            this.tbMvpaStudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpaStudentSum.Style.Font.Bold = true;
            this.tbMvpaStudentSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpaStudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpaStudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpaStudentSum.TextWrap = true;
            this.tbMvpaStudentSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA))";
            // 
            // tbMvpa90StudentSum
            // 
            this.tbMvpa90StudentSum.Format = "{0:h:mm:ss}";
            this.tbMvpa90StudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.299525260925293D), Telerik.Reporting.Drawing.Unit.Inch(0.09766222536563873D));
            this.tbMvpa90StudentSum.Name = "tbMvpa90StudentSum";
            this.tbMvpa90StudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa90StudentSum.Style.Font.Bold = true;
            this.tbMvpa90StudentSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa90StudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa90StudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa90StudentSum.TextWrap = true;
            this.tbMvpa90StudentSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA90))";
            // 
            // tbMvpa100StudentSum
            // 
            this.tbMvpa100StudentSum.Format = "{0:h:mm:ss}";
            this.tbMvpa100StudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.899602890014648D), Telerik.Reporting.Drawing.Unit.Inch(0.09766222536563873D));
            this.tbMvpa100StudentSum.Name = "tbMvpa100StudentSum";
            this.tbMvpa100StudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa100StudentSum.Style.Font.Bold = true;
            this.tbMvpa100StudentSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa100StudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa100StudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa100StudentSum.TextWrap = true;
            this.tbMvpa100StudentSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA100))";
            // 
            // tbMvpa110StudentSum
            // 
            this.tbMvpa110StudentSum.Format = "{0:h:mm:ss}";
            this.tbMvpa110StudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(10.49968433380127D), Telerik.Reporting.Drawing.Unit.Inch(0.09770189970731735D));
            this.tbMvpa110StudentSum.Name = "tbMvpa110StudentSum";
            this.tbMvpa110StudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa110StudentSum.Style.Font.Bold = true;
            this.tbMvpa110StudentSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa110StudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa110StudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa110StudentSum.TextWrap = true;
            this.tbMvpa110StudentSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA110))";
            // 
            // tbMvpa120StudentSum
            // 
            this.tbMvpa120StudentSum.Format = "{0:h:mm:ss}";
            this.tbMvpa120StudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.099762916564941D), Telerik.Reporting.Drawing.Unit.Inch(0.09770189970731735D));
            this.tbMvpa120StudentSum.Name = "tbMvpa120StudentSum";
            this.tbMvpa120StudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa120StudentSum.Style.Font.Bold = true;
            this.tbMvpa120StudentSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa120StudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa120StudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa120StudentSum.TextWrap = true;
            this.tbMvpa120StudentSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA120))";
            // 
            // tbMvpa130StudentSum
            // 
            this.tbMvpa130StudentSum.Format = "{0:h:mm:ss}";
            this.tbMvpa130StudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.699840545654297D), Telerik.Reporting.Drawing.Unit.Inch(0.09766222536563873D));
            this.tbMvpa130StudentSum.Name = "tbMvpa130StudentSum";
            this.tbMvpa130StudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa130StudentSum.Style.Font.Bold = true;
            this.tbMvpa130StudentSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa130StudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa130StudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa130StudentSum.TextWrap = true;
            this.tbMvpa130StudentSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA130))";
            // 
            // tbMvpa140StudentSum
            // 
            this.tbMvpa140StudentSum.Format = "{0:h:mm:ss}";
            this.tbMvpa140StudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.299920082092285D), Telerik.Reporting.Drawing.Unit.Inch(0.09770189970731735D));
            this.tbMvpa140StudentSum.Name = "tbMvpa140StudentSum";
            this.tbMvpa140StudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa140StudentSum.Style.Font.Bold = true;
            this.tbMvpa140StudentSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa140StudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa140StudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa140StudentSum.TextWrap = true;
            this.tbMvpa140StudentSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA140))";
            // 
            // tbMvpa150StudentSum
            // 
            this.tbMvpa150StudentSum.Format = "{0:h:mm:ss}";
            this.tbMvpa150StudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.899999618530273D), Telerik.Reporting.Drawing.Unit.Inch(0.09770189970731735D));
            this.tbMvpa150StudentSum.Name = "tbMvpa150StudentSum";
            this.tbMvpa150StudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa150StudentSum.Style.Font.Bold = true;
            this.tbMvpa150StudentSum.Style.Font.Name = "Arial Narrow";
            this.tbMvpa150StudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa150StudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa150StudentSum.TextWrap = true;
            this.tbMvpa150StudentSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.MVPA150))";
            // 
            // tbActiveTimeStudentSum
            // 
            this.tbActiveTimeStudentSum.Format = "{0:h:mm:ss}";
            this.tbActiveTimeStudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.789921760559082D), Telerik.Reporting.Drawing.Unit.Inch(0.09900499880313873D));
            this.tbActiveTimeStudentSum.Name = "tbActiveTimeStudentSum";
            this.tbActiveTimeStudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6998423337936401D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbActiveTimeStudentSum.Style.Font.Bold = true;
            this.tbActiveTimeStudentSum.Style.Font.Name = "Arial Narrow";
            this.tbActiveTimeStudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbActiveTimeStudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbActiveTimeStudentSum.TextWrap = true;
            this.tbActiveTimeStudentSum.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Sum(Fields.ActiveTime))" +
    "";
            // 
            // tbStepsStudentSum
            // 
            this.tbStepsStudentSum.Format = "{0:N0}";
            this.tbStepsStudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.589915752410889D), Telerik.Reporting.Drawing.Unit.Inch(0.09766222536563873D));
            this.tbStepsStudentSum.Name = "tbStepsStudentSum";
            this.tbStepsStudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStepsStudentSum.Style.Font.Bold = true;
            this.tbStepsStudentSum.Style.Font.Name = "Arial Narrow";
            this.tbStepsStudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStepsStudentSum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbStepsStudentSum.TextWrap = true;
            this.tbStepsStudentSum.Value = "=Sum(Fields.Steps)";
            // 
            // tbStepsStudentAvg
            // 
            this.tbStepsStudentAvg.Format = "{0:N0}";
            this.tbStepsStudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.587640285491943D), Telerik.Reporting.Drawing.Unit.Inch(0.2977413237094879D));
            this.tbStepsStudentAvg.Name = "tbStepsStudentAvg";
            this.tbStepsStudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999996066093445D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbStepsStudentAvg.Style.Font.Italic = true;
            this.tbStepsStudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbStepsStudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStepsStudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbStepsStudentAvg.TextWrap = true;
            this.tbStepsStudentAvg.Value = "=Avg(Fields.Steps)";
            // 
            // tbActiveTimeStudentAvg
            // 
            this.tbActiveTimeStudentAvg.Format = "{0:h:mm:ss}";
            this.tbActiveTimeStudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.787639141082764D), Telerik.Reporting.Drawing.Unit.Inch(0.2999996244907379D));
            this.tbActiveTimeStudentAvg.Name = "tbActiveTimeStudentAvg";
            this.tbActiveTimeStudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6998423337936401D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbActiveTimeStudentAvg.Style.Font.Italic = true;
            this.tbActiveTimeStudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbActiveTimeStudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbActiveTimeStudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbActiveTimeStudentAvg.TextWrap = true;
            this.tbActiveTimeStudentAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.ActiveTime))" +
    "";
            // 
            // tbMvpa150StudentAvg
            // 
            this.tbMvpa150StudentAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa150StudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.899999618530273D), Telerik.Reporting.Drawing.Unit.Inch(0.3022978603839874D));
            this.tbMvpa150StudentAvg.Name = "tbMvpa150StudentAvg";
            this.tbMvpa150StudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6000008583068848D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa150StudentAvg.Style.Font.Italic = true;
            this.tbMvpa150StudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa150StudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa150StudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa150StudentAvg.TextWrap = true;
            this.tbMvpa150StudentAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA150))";
            // 
            // tbMvpa140StudentAvg
            // 
            this.tbMvpa140StudentAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa140StudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.299920082092285D), Telerik.Reporting.Drawing.Unit.Inch(0.3022978603839874D));
            this.tbMvpa140StudentAvg.Name = "tbMvpa140StudentAvg";
            this.tbMvpa140StudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa140StudentAvg.Style.Font.Italic = true;
            this.tbMvpa140StudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa140StudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa140StudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa140StudentAvg.TextWrap = true;
            this.tbMvpa140StudentAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA140))";
            // 
            // tbMvpa130StudentAvg
            // 
            this.tbMvpa130StudentAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa130StudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.699840545654297D), Telerik.Reporting.Drawing.Unit.Inch(0.3022978603839874D));
            this.tbMvpa130StudentAvg.Name = "tbMvpa130StudentAvg";
            this.tbMvpa130StudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa130StudentAvg.Style.Font.Italic = true;
            this.tbMvpa130StudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa130StudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa130StudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa130StudentAvg.TextWrap = true;
            this.tbMvpa130StudentAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA130))";
            // 
            // tbMvpa120StudentAvg
            // 
            this.tbMvpa120StudentAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa120StudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.099762916564941D), Telerik.Reporting.Drawing.Unit.Inch(0.3022978603839874D));
            this.tbMvpa120StudentAvg.Name = "tbMvpa120StudentAvg";
            this.tbMvpa120StudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa120StudentAvg.Style.Font.Italic = true;
            this.tbMvpa120StudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa120StudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa120StudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa120StudentAvg.TextWrap = true;
            this.tbMvpa120StudentAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA120))";
            // 
            // tbMvpa110StudentAvg
            // 
            this.tbMvpa110StudentAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa110StudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(10.49968433380127D), Telerik.Reporting.Drawing.Unit.Inch(0.3022978603839874D));
            this.tbMvpa110StudentAvg.Name = "tbMvpa110StudentAvg";
            this.tbMvpa110StudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa110StudentAvg.Style.Font.Italic = true;
            this.tbMvpa110StudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa110StudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa110StudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa110StudentAvg.TextWrap = true;
            this.tbMvpa110StudentAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA110))";
            // 
            // tbMvpa100StudentAvg
            // 
            this.tbMvpa100StudentAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa100StudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.899602890014648D), Telerik.Reporting.Drawing.Unit.Inch(0.3022978603839874D));
            this.tbMvpa100StudentAvg.Name = "tbMvpa100StudentAvg";
            this.tbMvpa100StudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999997854232788D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa100StudentAvg.Style.Font.Italic = true;
            this.tbMvpa100StudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa100StudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa100StudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa100StudentAvg.TextWrap = true;
            this.tbMvpa100StudentAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA100))";
            // 
            // tbMvpa90StudentAvg
            // 
            this.tbMvpa90StudentAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa90StudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.299525260925293D), Telerik.Reporting.Drawing.Unit.Inch(0.3022978603839874D));
            this.tbMvpa90StudentAvg.Name = "tbMvpa90StudentAvg";
            this.tbMvpa90StudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa90StudentAvg.Style.Font.Italic = true;
            this.tbMvpa90StudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa90StudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa90StudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa90StudentAvg.TextWrap = true;
            this.tbMvpa90StudentAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA90))";
            // 
            // tbMvpaStudentAvg
            // 
            this.tbMvpaStudentAvg.Format = "{0:h:mm:ss}";
            this.tbMvpaStudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.489842414855957D), Telerik.Reporting.Drawing.Unit.Inch(0.3000395596027374D));
            this.tbMvpaStudentAvg.Name = "tbMvpaStudentAvg";
            this.tbMvpaStudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999991297721863D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpaStudentAvg.Style.Font.Italic = true;
            this.tbMvpaStudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpaStudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpaStudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpaStudentAvg.TextWrap = true;
            this.tbMvpaStudentAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA))";
            // 
            // tbMvpa160StudentAvg
            // 
            this.tbMvpa160StudentAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa160StudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(13.50003433227539D), Telerik.Reporting.Drawing.Unit.Inch(0.3022978603839874D));
            this.tbMvpa160StudentAvg.Name = "tbMvpa160StudentAvg";
            this.tbMvpa160StudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.600000262260437D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa160StudentAvg.Style.Font.Italic = true;
            this.tbMvpa160StudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa160StudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa160StudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa160StudentAvg.TextWrap = true;
            this.tbMvpa160StudentAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA160))";
            // 
            // tbMvpa80StudentAvg
            // 
            this.tbMvpa80StudentAvg.Format = "{0:h:mm:ss}";
            this.tbMvpa80StudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.699445724487305D), Telerik.Reporting.Drawing.Unit.Inch(0.3022978603839874D));
            this.tbMvpa80StudentAvg.Name = "tbMvpa80StudentAvg";
            this.tbMvpa80StudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.599998950958252D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbMvpa80StudentAvg.Style.Font.Italic = true;
            this.tbMvpa80StudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbMvpa80StudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbMvpa80StudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbMvpa80StudentAvg.TextWrap = true;
            this.tbMvpa80StudentAvg.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Avg(Fields.MVPA80))";
            // 
            // tbStudentNameStudentAvg
            // 
            this.tbStudentNameStudentAvg.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0.30007901787757874D));
            this.tbStudentNameStudentAvg.Name = "tbStudentNameStudentAvg";
            this.tbStudentNameStudentAvg.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.7998415231704712D), Telerik.Reporting.Drawing.Unit.Inch(0.199960395693779D));
            this.tbStudentNameStudentAvg.Style.Font.Italic = true;
            this.tbStudentNameStudentAvg.Style.Font.Name = "Arial Narrow";
            this.tbStudentNameStudentAvg.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbStudentNameStudentAvg.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNameStudentAvg.Value = "{Fields.Student} Avg";
            // 
            // tbSpmStudentSum
            // 
            this.tbSpmStudentSum.Format = "{0:N0}";
            this.tbSpmStudentSum.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.5D), Telerik.Reporting.Drawing.Unit.Inch(0.10130325704813004D));
            this.tbSpmStudentSum.Name = "tbSpmStudentSum";
            this.tbSpmStudentSum.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.49992135167121887D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            this.tbSpmStudentSum.Style.Font.Name = "Arial Narrow";
            this.tbSpmStudentSum.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
        }
    }
}
