/*
 * A summary report fixed to the yearly time range by its base constructor.
 */
namespace QuaviMex.Reports
{
    public class YearlySummaryReport : SummaryReport
    {
        public YearlySummaryReport() : base(SummaryTimeRange.Yearly) { }
    }
}
