/*
 * Named date ranges, each carrying display text in a Description attribute from
 * System.ComponentModel, so the shown text can differ from the member name.
 */
using System.ComponentModel;

namespace QuaviMex.Utilities
{
    public enum RangeType
    {
        [Description("Today")] Today,
        [Description("Yesterday")] Yesterday,
        [Description("Current Week")] CurrentWeek,
        [Description("Current Month")] CurrentMonth,
        [Description("Current Year")] CurrentYear,
        [Description("Last Week")] LastWeek,
        [Description("Last Month")] LastMonth,
        /// <summary>
        /// The member name CustomRange differs from its display text, so code matching on the shown
        /// text must use the description, not the name.
        /// </summary>
        [Description("Custom Start Date")] CustomRange,
        [Description("Fixed Start Date")] FixedStartDate
    }
}
