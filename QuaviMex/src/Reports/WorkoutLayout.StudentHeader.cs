/*
 * Positions and styles report text boxes, labels the header repeated on every page, and binds
 * detail cells to data fields.
 */
namespace QuaviMex.Reports
{
	public partial class WorkoutLayout : Telerik.Reporting.Report
	{
        /// <summary>
        /// MVPA and active-time detail cells pass raw seconds through
        /// ReportFunctions.ConvertSecondsToHMS.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ((Telerik.Reporting.ReportItemBase)(this.tbSpmStudentSum)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbSpmStudentSum)).TextWrap = false;
            this.tbSpmStudentSum.Value = "";
            ((Telerik.Reporting.TextItemBase)(this.tbTimeStudentSum)).Format = "{0:t}";
            ((Telerik.Reporting.ReportItem)(this.tbTimeStudentSum)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.0001969337463379D), Telerik.Reporting.Drawing.Unit.Inch(0.099920749664306641D));
            this.tbTimeStudentSum.Name = "tbTimeStudentSum";
            ((Telerik.Reporting.ReportItem)(this.tbTimeStudentSum)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.49972361326217651D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeStudentSum)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeStudentSum)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeStudentSum)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbTimeStudentSum)).TextWrap = true;
            this.tbTimeStudentSum.Value = "";
            ((Telerik.Reporting.ReportItem)(this.tbStudentNumberStudentSum)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.7999995946884155D), Telerik.Reporting.Drawing.Unit.Inch(0.099920749664306641D));
            this.tbStudentNumberStudentSum.Name = "tbStudentNumberStudentSum";
            ((Telerik.Reporting.ReportItem)(this.tbStudentNumberStudentSum)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.89992129802703857D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberStudentSum)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberStudentSum)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberStudentSum)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNumberStudentSum.Value = "";
            ((Telerik.Reporting.TextItemBase)(this.tbDateStudentSum)).Format = "{0:d}";
            ((Telerik.Reporting.ReportItem)(this.tbDateStudentSum)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.3001182079315186D), Telerik.Reporting.Drawing.Unit.Inch(0.099920749664306641D));
            this.tbDateStudentSum.Name = "tbDateStudentSum";
            ((Telerik.Reporting.ReportItem)(this.tbDateStudentSum)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.69999998807907105D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbDateStudentSum)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbDateStudentSum)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbDateStudentSum)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbDateStudentSum)).TextWrap = true;
            this.tbDateStudentSum.Value = "";
            ((Telerik.Reporting.ReportItem)(this.tbStudentNumberStudentAvg)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.7999597787857056D), Telerik.Reporting.Drawing.Unit.Inch(0.30007901787757874D));
            this.tbStudentNumberStudentAvg.Name = "tbStudentNumberStudentAvg";
            ((Telerik.Reporting.ReportItem)(this.tbStudentNumberStudentAvg)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.89996069669723511D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberStudentAvg)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberStudentAvg)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberStudentAvg)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNumberStudentAvg.Value = "";
            ((Telerik.Reporting.TextItemBase)(this.tbDateStudentAvg)).Format = "{0:d}";
            ((Telerik.Reporting.ReportItem)(this.tbDateStudentAvg)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.3001182079315186D), Telerik.Reporting.Drawing.Unit.Inch(0.30007901787757874D));
            this.tbDateStudentAvg.Name = "tbDateStudentAvg";
            ((Telerik.Reporting.ReportItem)(this.tbDateStudentAvg)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6977982521057129D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbDateStudentAvg)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbDateStudentAvg)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbDateStudentAvg)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbDateStudentAvg)).TextWrap = true;
            this.tbDateStudentAvg.Value = "";
            ((Telerik.Reporting.TextItemBase)(this.tbTimeStudentAvg)).Format = "{0:t}";
            ((Telerik.Reporting.ReportItem)(this.tbTimeStudentAvg)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.0001969337463379D), Telerik.Reporting.Drawing.Unit.Inch(0.30007901787757874D));
            this.tbTimeStudentAvg.Name = "tbTimeStudentAvg";
            ((Telerik.Reporting.ReportItem)(this.tbTimeStudentAvg)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.49535959959030151D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeStudentAvg)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeStudentAvg)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeStudentAvg)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbTimeStudentAvg)).TextWrap = true;
            this.tbTimeStudentAvg.Value = "";
            ((Telerik.Reporting.TextItemBase)(this.tbSpmStudentAvg)).Format = "{0:N0}";
            ((Telerik.Reporting.ReportItem)(this.tbSpmStudentAvg)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.4958329200744629D), Telerik.Reporting.Drawing.Unit.Inch(0.30138221383094788D));
            this.tbSpmStudentAvg.Name = "tbSpmStudentAvg";
            ((Telerik.Reporting.ReportItem)(this.tbSpmStudentAvg)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.50408762693405151D), Telerik.Reporting.Drawing.Unit.Inch(0.19869694113731384D));
            ((Telerik.Reporting.ReportItemBase)(this.tbSpmStudentAvg)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbSpmStudentAvg)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbSpmStudentAvg)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbSpmStudentAvg)).TextWrap = false;
            this.tbSpmStudentAvg.Value = "";
            ((Telerik.Reporting.TextItemBase)(this.tbPedNoStudentAvg)).Format = "{0:d}";
            ((Telerik.Reporting.ReportItem)(this.tbPedNoStudentAvg)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.6999995708465576D), Telerik.Reporting.Drawing.Unit.Inch(0.30138221383094788D));
            this.tbPedNoStudentAvg.Name = "tbPedNoStudentAvg";
            ((Telerik.Reporting.ReportItem)(this.tbPedNoStudentAvg)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.6000396013259888D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbPedNoStudentAvg)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbPedNoStudentAvg)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbPedNoStudentAvg)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbPedNoStudentAvg)).TextWrap = true;
            this.tbPedNoStudentAvg.Value = "";
            ((Telerik.Reporting.TextItemBase)(this.tbPedNoStudentSum)).Format = "{0:d}";
            ((Telerik.Reporting.ReportItem)(this.tbPedNoStudentSum)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.6999995708465576D), Telerik.Reporting.Drawing.Unit.Inch(0.099920749664306641D));
            this.tbPedNoStudentSum.Name = "tbPedNoStudentSum";
            ((Telerik.Reporting.ReportItem)(this.tbPedNoStudentSum)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.58999997377395629D), Telerik.Reporting.Drawing.Unit.Inch(0.20000000298023224D));
            ((Telerik.Reporting.ReportItemBase)(this.tbPedNoStudentSum)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbPedNoStudentSum)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbPedNoStudentSum)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbPedNoStudentSum)).TextWrap = true;
            this.tbPedNoStudentSum.Value = "";
            ((Telerik.Reporting.TextItemBase)(this.tbStepsPerMinuteStudentAvg)).Format = "{0:N0}";
            ((Telerik.Reporting.ReportItem)(this.tbStepsPerMinuteStudentAvg)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.1877183914184570D), Telerik.Reporting.Drawing.Unit.Inch(0.29774132370948792D));
            this.tbStepsPerMinuteStudentAvg.Name = "tbStepsPerMinuteStudentAvg";
            ((Telerik.Reporting.ReportItem)(this.tbStepsPerMinuteStudentAvg)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.59999960660934448D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsPerMinuteStudentAvg)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsPerMinuteStudentAvg)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsPerMinuteStudentAvg)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsPerMinuteStudentAvg)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbStepsPerMinuteStudentAvg)).TextWrap = true;
            this.tbStepsPerMinuteStudentAvg.Value = "=Avg(Fields.StepsPerMinute)";
            ((Telerik.Reporting.TextItemBase)(this.tbPctMvpaStudentAvg)).Format = "{0:P1}";
            ((Telerik.Reporting.ReportItem)(this.tbPctMvpaStudentAvg)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.1023168563842773D), Telerik.Reporting.Drawing.Unit.Inch(0.29774132370948792D));
            this.tbPctMvpaStudentAvg.Name = "tbPctMvpaStudentAvg";
            ((Telerik.Reporting.ReportItem)(this.tbPctMvpaStudentAvg)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.58756053447723389D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbPctMvpaStudentAvg)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbPctMvpaStudentAvg)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbPctMvpaStudentAvg)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbPctMvpaStudentAvg)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbPctMvpaStudentAvg)).TextWrap = true;
            this.tbPctMvpaStudentAvg.Value = "= Avg(Fields.PctMVPA)\r\n";
            ((Telerik.Reporting.ReportSectionBase)(this.studentGroupHeaderSection)).Height = Telerik.Reporting.Drawing.Unit.Inch(0.20007881522178650D);
            ((Telerik.Reporting.ReportItemBase)(this.studentGroupHeaderSection)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbTimeHeader,
            this.tbMvpa160Header,
            this.tbMvpa150Header,
            this.tbMvpa140Header,
            this.tbMvpa130Header,
            this.tbMvpa120Header,
            this.tbMvpa110Header,
            this.tbMvpa100Header,
            this.tbMvpa90Header,
            this.tbMvpa80Header,
            this.tbNameHeader,
            this.tbStudentNumberHeader,
            this.tbDateHeader,
            this.tbMvpaHeader,
            this.tbStepsHeader,
            this.tbActiveTimeHeader,
            this.tbPedNoHeader,
            this.tbPctMvpaHeader,
            this.tbStepsPerMinuteHeader,
            this.tbSpmHeader,
            this.tbGenderHeader});
            this.studentGroupHeaderSection.Name = "studentGroupHeaderSection";
            ((Telerik.Reporting.GroupSection)(this.studentGroupHeaderSection)).PrintOnEveryPage = true;
            ((Telerik.Reporting.ReportItemBase)(this.studentGroupHeaderSection)).Style.Visible = true;
            ((Telerik.Reporting.ReportItem)(this.tbTimeHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.6001129150390625D), Telerik.Reporting.Drawing.Unit.Inch(7.8837074397597462E-05D));
            this.tbTimeHeader.Name = "tbTimeHeader";
            ((Telerik.Reporting.ReportItem)(this.tbTimeHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.49972340464591980D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeHeader)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbTimeHeader.Value = "Time";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa160Header)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(13.500034332275391D), Telerik.Reporting.Drawing.Unit.Inch(3.9418537198798728E-05D));
            this.tbMvpa160Header.Name = "tbMvpa160Header";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa160Header)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000038146972656D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa160Header)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa160Header)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa160Header)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa160Header)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa160Header.Value = "MVPA 160";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa150Header)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.899999618530273D), Telerik.Reporting.Drawing.Unit.Inch(3.9418537198798728E-05D));
            this.tbMvpa150Header.Name = "tbMvpa150Header";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa150Header)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000038146972656D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa150Header)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa150Header)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa150Header)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa150Header)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa150Header.Value = "MVPA 150";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa140Header)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.299920082092285D), Telerik.Reporting.Drawing.Unit.Inch(3.9418537198798728E-05D));
            this.tbMvpa140Header.Name = "tbMvpa140Header";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa140Header)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000038146972656D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa140Header)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa140Header)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa140Header)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa140Header)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa140Header.Value = "MVPA 140";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa130Header)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.699840545654297D), Telerik.Reporting.Drawing.Unit.Inch(3.9418537198798728E-05D));
            this.tbMvpa130Header.Name = "tbMvpa130Header";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa130Header)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000038146972656D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa130Header)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa130Header)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa130Header)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa130Header)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa130Header.Value = "MVPA 130";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa120Header)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.099762916564941D), Telerik.Reporting.Drawing.Unit.Inch(3.9418537198798728E-05D));
            this.tbMvpa120Header.Name = "tbMvpa120Header";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa120Header)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000038146972656D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa120Header)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa120Header)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa120Header)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa120Header)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa120Header.Value = "MVPA 120";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa110Header)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(10.499684333801269D), Telerik.Reporting.Drawing.Unit.Inch(7.8837074397597462E-05D));
            this.tbMvpa110Header.Name = "tbMvpa110Header";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa110Header)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000038146972656D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa110Header)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa110Header)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa110Header)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa110Header)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa110Header.Value = "MVPA 110";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa100Header)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.8996028900146484D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbMvpa100Header.Name = "tbMvpa100Header";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa100Header)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000038146972656D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa100Header)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa100Header)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa100Header)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa100Header)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa100Header.Value = "MVPA 100";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa90Header)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.2995252609252930D), Telerik.Reporting.Drawing.Unit.Inch(7.8837074397597462E-05D));
            this.tbMvpa90Header.Name = "tbMvpa90Header";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa90Header)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000038146972656D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa90Header)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa90Header)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa90Header)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa90Header)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa90Header.Value = "MVPA 90";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa80Header)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.6994457244873047D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbMvpa80Header.Name = "tbMvpa80Header";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa80Header)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000038146972656D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa80Header)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa80Header)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa80Header)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa80Header)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpa80Header.Value = "MVPA 80";
            ((Telerik.Reporting.ReportItem)(this.tbNameHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.9418537198798728E-05D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbNameHeader.Name = "tbNameHeader";
            ((Telerik.Reporting.ReportItem)(this.tbNameHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.7998415231704712D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbNameHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbNameHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbNameHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbNameHeader)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbNameHeader.Value = "Name";
            ((Telerik.Reporting.ReportItem)(this.tbStudentNumberHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.7999992370605469D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbStudentNumberHeader.Name = "tbStudentNumberHeader";
            ((Telerik.Reporting.ReportItem)(this.tbStudentNumberHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8999212384223938D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberHeader)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStudentNumberHeader.Value = "Student No.";
            ((Telerik.Reporting.ReportItem)(this.tbDateHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.9000346660614014D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbDateHeader.Name = "tbDateHeader";
            ((Telerik.Reporting.ReportItem)(this.tbDateHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.70000010728836060D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbDateHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbDateHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbDateHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbDateHeader)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbDateHeader.Value = "Date";
            ((Telerik.Reporting.ReportItem)(this.tbMvpaHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.5022368431091309D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbMvpaHeader.Name = "tbMvpaHeader";
            ((Telerik.Reporting.ReportItem)(this.tbMvpaHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999997258186340D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpaHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpaHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpaHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpaHeader)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbMvpaHeader.Value = "MVPA";
            ((Telerik.Reporting.ReportItem)(this.tbStepsHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.5999159812927246D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbStepsHeader.Name = "tbStepsHeader";
            ((Telerik.Reporting.ReportItem)(this.tbStepsHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999212265014648D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsHeader)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStepsHeader.Value = "Steps";
            ((Telerik.Reporting.ReportItem)(this.tbActiveTimeHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.8000340461730957D), Telerik.Reporting.Drawing.Unit.Inch(7.8837074397597462E-05D));
            this.tbActiveTimeHeader.Name = "tbActiveTimeHeader";
            ((Telerik.Reporting.ReportItem)(this.tbActiveTimeHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.69984209537506104D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbActiveTimeHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbActiveTimeHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbActiveTimeHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbActiveTimeHeader)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbActiveTimeHeader.Value = "Activity Time";
            ((Telerik.Reporting.ReportItem)(this.tbPedNoHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.6999995708465576D), Telerik.Reporting.Drawing.Unit.Inch(7.8837074397597462E-05D));
            this.tbPedNoHeader.Name = "tbPedNoHeader";
            ((Telerik.Reporting.ReportItem)(this.tbPedNoHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.58999997377395629D), Telerik.Reporting.Drawing.Unit.Inch(0.20000000298023224D));
            ((Telerik.Reporting.ReportItemBase)(this.tbPedNoHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbPedNoHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbPedNoHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbPedNoHeader)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbPedNoHeader.Value = "Ped No";
            ((Telerik.Reporting.ReportItem)(this.tbPctMvpaHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.1023168563842773D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbPctMvpaHeader.Name = "tbPctMvpaHeader";
            ((Telerik.Reporting.ReportItem)(this.tbPctMvpaHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.58756047487258911D), Telerik.Reporting.Drawing.Unit.Inch(0.20000000298023224D));
            ((Telerik.Reporting.ReportItemBase)(this.tbPctMvpaHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbPctMvpaHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbPctMvpaHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbPctMvpaHeader)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbPctMvpaHeader.Value = "Pct MVPA";
            ((Telerik.Reporting.ReportItem)(this.tbStepsPerMinuteHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.1999158859252930D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbStepsPerMinuteHeader.Name = "tbStepsPerMinuteHeader";
            ((Telerik.Reporting.ReportItem)(this.tbStepsPerMinuteHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.5999212265014648D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsPerMinuteHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsPerMinuteHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsPerMinuteHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsPerMinuteHeader)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbStepsPerMinuteHeader.Value = "Steps/Min";
            ((Telerik.Reporting.ReportItem)(this.tbSpmHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.0999155044555664D), Telerik.Reporting.Drawing.Unit.Inch(7.8837074397597462E-05D));
            this.tbSpmHeader.Name = "tbSpmHeader";
            ((Telerik.Reporting.ReportItem)(this.tbSpmHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.49992147088050842D), Telerik.Reporting.Drawing.Unit.Inch(0.19999997317790985D));
            ((Telerik.Reporting.ReportItemBase)(this.tbSpmHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbSpmHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbSpmHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbSpmHeader)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.tbSpmHeader.Value = "Ped SPM";
            ((Telerik.Reporting.ReportItem)(this.tbGenderHeader)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.3045217990875244D), Telerik.Reporting.Drawing.Unit.Inch(7.8837074397597462E-05D));
            this.tbGenderHeader.Name = "tbGenderHeader";
            ((Telerik.Reporting.ReportItem)(this.tbGenderHeader)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.59543454647064209D), Telerik.Reporting.Drawing.Unit.Inch(0.20000000298023224D));
            ((Telerik.Reporting.ReportItemBase)(this.tbGenderHeader)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.tbGenderHeader)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbGenderHeader)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.tbGenderHeader.Value = "Gender";
            ((Telerik.Reporting.ReportSectionBase)(this.detail)).Height = Telerik.Reporting.Drawing.Unit.Inch(0.29992115497589111D);
            ((Telerik.Reporting.ReportItemBase)(this.detail)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbStudentNameDetail,
            this.tbMvpa80Detail,
            this.tbStepsDetail,
            this.tbMvpa160Detail,
            this.tbMvpa150Detail,
            this.tbMvpa140Detail,
            this.tbMvpa130Detail,
            this.tbMvpa120Detail,
            this.tbMvpa110Detail,
            this.tbMvpa100Detail,
            this.tbMvpa90Detail,
            this.tbMvpaDetail,
            this.tbActiveTimeDetail,
            this.tbDateDetail,
            this.tbStudentNumberDetail,
            this.tbTimeDetail,
            this.tbSpmDetail,
            this.tbPedNoDetail,
            this.tbPctMvpaDetail,
            this.tbStepsPerMinuteDetail,
            this.tbGenderDetail});
            this.detail.Name = "detail";
            ((Telerik.Reporting.ReportItem)(this.tbStudentNameDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.9339065551757813E-05D), Telerik.Reporting.Drawing.Unit.Inch(3.9418537198798728E-05D));
            this.tbStudentNameDetail.Name = "tbStudentNameDetail";
            ((Telerik.Reporting.ReportItem)(this.tbStudentNameDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.7998417615890503D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNameDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNameDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNameDetail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.tbStudentNameDetail.Value = "= Fields.Student";
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa80Detail)).Format = "{0:h:mm:ss}";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa80Detail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.6994457244873047D), Telerik.Reporting.Drawing.Unit.Inch(3.9418537198798728E-05D));
            this.tbMvpa80Detail.Name = "tbMvpa80Detail";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa80Detail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.59999960660934448D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa80Detail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa80Detail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa80Detail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa80Detail)).TextWrap = true;
            this.tbMvpa80Detail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA80)";
            ((Telerik.Reporting.TextItemBase)(this.tbStepsDetail)).Format = "{0:N0}";
            ((Telerik.Reporting.ReportItem)(this.tbStepsDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.5899939537048340D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbStepsDetail.Name = "tbStepsDetail";
            ((Telerik.Reporting.ReportItem)(this.tbStepsDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.599921703338623D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbStepsDetail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbStepsDetail)).TextWrap = false;
            this.tbStepsDetail.Value = "= Fields.Steps";
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa160Detail)).Format = "{0:h:mm:ss}";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa160Detail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(13.500034332275391D), Telerik.Reporting.Drawing.Unit.Inch(3.9418537198798728E-05D));
            this.tbMvpa160Detail.Name = "tbMvpa160Detail";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa160Detail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000026226043701D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa160Detail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa160Detail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa160Detail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa160Detail)).TextWrap = true;
            this.tbMvpa160Detail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA160)";
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa150Detail)).Format = "{0:h:mm:ss}";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa150Detail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.899999618530273D), Telerik.Reporting.Drawing.Unit.Inch(3.9418537198798728E-05D));
            this.tbMvpa150Detail.Name = "tbMvpa150Detail";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa150Detail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000026226043701D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa150Detail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa150Detail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa150Detail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa150Detail)).TextWrap = true;
            this.tbMvpa150Detail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA150)";
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa140Detail)).Format = "{0:h:mm:ss}";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa140Detail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(12.299920082092285D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbMvpa140Detail.Name = "tbMvpa140Detail";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa140Detail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000026226043701D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa140Detail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa140Detail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa140Detail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa140Detail)).TextWrap = true;
            this.tbMvpa140Detail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA140)";
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa130Detail)).Format = "{0:h:mm:ss}";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa130Detail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.699840545654297D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbMvpa130Detail.Name = "tbMvpa130Detail";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa130Detail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000026226043701D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa130Detail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa130Detail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa130Detail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa130Detail)).TextWrap = true;
            this.tbMvpa130Detail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA130)";
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa120Detail)).Format = "{0:h:mm:ss}";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa120Detail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(11.099762916564941D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbMvpa120Detail.Name = "tbMvpa120Detail";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa120Detail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000026226043701D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa120Detail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa120Detail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa120Detail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa120Detail)).TextWrap = true;
            this.tbMvpa120Detail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA120)";
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa110Detail)).Format = "{0:h:mm:ss}";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa110Detail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(10.499684333801269D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbMvpa110Detail.Name = "tbMvpa110Detail";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa110Detail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000026226043701D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa110Detail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa110Detail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa110Detail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa110Detail)).TextWrap = true;
            this.tbMvpa110Detail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA110)";
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa100Detail)).Format = "{0:h:mm:ss}";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa100Detail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.8996028900146484D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbMvpa100Detail.Name = "tbMvpa100Detail";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa100Detail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000026226043701D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa100Detail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa100Detail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa100Detail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa100Detail)).TextWrap = true;
            this.tbMvpa100Detail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA100)";
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa90Detail)).Format = "{0:h:mm:ss}";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa90Detail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.2995252609252930D), Telerik.Reporting.Drawing.Unit.Inch(3.9418537198798728E-05D));
            this.tbMvpa90Detail.Name = "tbMvpa90Detail";
            ((Telerik.Reporting.ReportItem)(this.tbMvpa90Detail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000026226043701D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa90Detail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa90Detail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpa90Detail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbMvpa90Detail)).TextWrap = true;
            this.tbMvpa90Detail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA90)";
            ((Telerik.Reporting.TextItemBase)(this.tbMvpaDetail)).Format = "{0:h:mm:ss}";
            ((Telerik.Reporting.ReportItem)(this.tbMvpaDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.5022368431091309D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbMvpaDetail.Name = "tbMvpaDetail";
            ((Telerik.Reporting.ReportItem)(this.tbMvpaDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.60000026226043701D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpaDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpaDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbMvpaDetail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbMvpaDetail)).TextWrap = true;
            this.tbMvpaDetail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.MVPA)";
            ((Telerik.Reporting.TextItemBase)(this.tbActiveTimeDetail)).Format = "{0:h:mm:ss}";
            ((Telerik.Reporting.ReportItem)(this.tbActiveTimeDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.8023595809936523D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbActiveTimeDetail.Name = "tbActiveTimeDetail";
            ((Telerik.Reporting.ReportItem)(this.tbActiveTimeDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.69984227418899536D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbActiveTimeDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbActiveTimeDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbActiveTimeDetail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbActiveTimeDetail)).TextWrap = true;
            this.tbActiveTimeDetail.Value = "= QuaviMex.Reports.ReportFunctions.ConvertSecondsToHMS(Fields.ActiveTime)";
            ((Telerik.Reporting.TextItemBase)(this.tbDateDetail)).Format = "{0:d}";
            ((Telerik.Reporting.ReportItem)(this.tbDateDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.8901124000549316D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbDateDetail.Name = "tbDateDetail";
            ((Telerik.Reporting.ReportItem)(this.tbDateDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.69999998807907105D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbDateDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbDateDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbDateDetail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbDateDetail)).TextWrap = true;
            this.tbDateDetail.Value = "= Fields.ReadTime.Date.Date";
            ((Telerik.Reporting.ReportItem)(this.tbStudentNumberDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.7999992370605469D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbStudentNumberDetail.Name = "tbStudentNumberDetail";
            ((Telerik.Reporting.ReportItem)(this.tbStudentNumberDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8999212980270386D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbStudentNumberDetail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.tbStudentNumberDetail.Value = "= Fields.StudentNumber";
            ((Telerik.Reporting.TextItemBase)(this.tbTimeDetail)).Format = "{0:t}";
            ((Telerik.Reporting.ReportItem)(this.tbTimeDetail)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.5901918411254883D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.tbTimeDetail.Name = "tbTimeDetail";
            ((Telerik.Reporting.ReportItem)(this.tbTimeDetail)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.49972361326217651D), Telerik.Reporting.Drawing.Unit.Inch(0.20000013709068298D));
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeDetail)).Style.Font.Name = "Arial Narrow";
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeDetail)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.tbTimeDetail)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.TextItemBase)(this.tbTimeDetail)).TextWrap = true;
            this.tbTimeDetail.Value = "= Fields.ReadTime";
            ((Telerik.Reporting.TextItemBase)(this.tbSpmDetail)).Format = "{0:N0}";
        }
    }
}
