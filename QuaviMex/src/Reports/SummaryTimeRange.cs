/*
 * Lengths of time period, daily through yearly, that a summary can cover.
 */
namespace QuaviMex.Reports
{
    public enum SummaryTimeRange
    {
        Daily,
        Weekly,
        Monthly,
        Quarterly,
        Yearly
    }
}
