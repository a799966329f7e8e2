/*
 * A window that shows a Telerik instance report source and, when it is built, records a
 * usage-analytics feature named "Print." followed by a label chosen from the report's type, so
 * each opened report is counted by kind.
 */
using EQATEC.Analytics.Monitor;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using Telerik.Reporting;

namespace QuaviMex.Reports
{
  /// <summary>
  /// Interaction logic for ReportViewer.xaml
  /// </summary>
  public partial class ReportViewer : Window
  {
    public IAnalyticsMonitor Monitor;

    public ReportViewer(InstanceReportSource inputReportSource)
    {
      this.InitializeComponent();
      this.reportViewer.ReportSource = inputReportSource;

      StringBuilder sb = new StringBuilder();
      sb.Append("Print.");
      string type = inputReportSource.ToString();
      // Keeps the text before "(" and also drops the one character just before it; if "(" is
      // missing or is the first character, Substring throws.
      type = type.Substring(0, type.IndexOf("(")-1);
      switch(type)
      {
        case "WorkoutLayout":
          sb.Append("Workout");
          break;
        case "PhysActLayout":
          sb.Append("Physical Activity");
          break;
        case "WeeklySummaryLayout":
          // The first report parameter picks the label: exactly "Weekly" gives "Weekly Summary",
          // and any other value, including null, gives "Monthly Summary".
          string weekMonthType = (string)inputReportSource.ReportDocument.ReportParameters.ToList<IReportParameter>()[0].Value;
          if(weekMonthType == "Weekly")
            sb.Append("Weekly Summary");
          else
            sb.Append("Monthly Summary");
          break;
        case "QuickSumLayout":
          sb.Append("Quick Summary");
          break;
        case "ClassRosterLayout":
          sb.Append("Class Roster");
          break;
        default:
          sb.Append("Unknown Report");
          break;
      }
      // The application-wide monitor is stored in the public field before use, and the tracked
      // name reads like "Print.Class Roster".
      Monitor = App.Monitor;
      this.Monitor.TrackFeature(sb.ToString());
    }
  }
}
