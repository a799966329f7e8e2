// Stand-in for the Telerik Reporting WPF report viewer, written for this program. No report renderer is rebuilt: the
// viewer shows, in a read-only text box, the report's name, its parameters and its data rows, one line a row.
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Telerik.ReportViewer.Wpf
{
    public class ReportViewer : UserControl
    {
        private readonly System.Windows.Controls.TextBox text = new System.Windows.Controls.TextBox
        {
            IsReadOnly = true,
            FontFamily = new FontFamily("Consolas, Courier New"),
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto,
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
        };
        private ReportSource reportSource;

        public ReportViewer()
        {
            Content = text;
        }

        public ReportSource ReportSource
        {
            get => reportSource;
            set
            {
                reportSource = value;
                text.Text = (value as InstanceReportSource)?.ReportDocument is Report report ? Describe(report) : "";
            }
        }

        /// <summary>
        /// The report's name, its parameters, then its rows, tab-separated: a header line of property names before the
        /// first row of each type, then each row's property values.
        /// </summary>
        private static string Describe(Report report)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(report.Name);
            foreach (ReportParameter parameter in report.ReportParameters)
                sb.AppendLine(parameter.Name + ": " + parameter.Value);
            sb.AppendLine();

            System.Type rowType = null;
            PropertyInfo[] columns = null;
            int count = 0;
            foreach (object row in ReportProcessor.GetDataRows(report))
            {
                if (row == null)
                    continue;
                if (row.GetType() != rowType)
                {
                    rowType = row.GetType();
                    columns = rowType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
                    sb.AppendLine(string.Join("\t", columns.Select(p => p.Name)));
                }
                sb.AppendLine(string.Join("\t", columns.Select(p => p.GetValue(row, null))));
                count++;
            }
            sb.AppendLine(count == 1 ? "1 row" : count + " rows");
            return sb.ToString();
        }
    }
}
