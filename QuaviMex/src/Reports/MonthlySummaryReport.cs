using FitStepDataModel;
using Telerik.Reporting;

namespace QuaviMex.Reports
{
    /// <summary>
    /// Build a monthly summary report based on what students were tested on and when.
    /// Based on SummaryReport, which will handle other report generation.
    /// </summary>
    public class MonthlySummaryReport : SummaryReport
    {
        /// <summary>
        /// The summary for the monthly range; everything else comes from SummaryReport.
        /// </summary>
        public MonthlySummaryReport() 
            : base(SummaryTimeRange.Monthly)
        {
        }
    }
}
