/*
 * Whether a quick summary reports subtotals or averages of its values.
 */
namespace QuaviMex.Reports
{
    public enum QuickSummaryType
    {
        Subtotal,
        Average
    }
}
