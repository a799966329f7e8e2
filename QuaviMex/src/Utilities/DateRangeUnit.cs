/*
 * Units in which a date range's length can be expressed: days, weeks, months or years.
 */
namespace QuaviMex.Utilities
{
    public enum DateRangeUnit
    {
        Days,
        Weeks,
        Months,
        Years,
    }
}
