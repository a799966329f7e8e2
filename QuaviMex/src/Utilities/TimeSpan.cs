/*
 * Lets a Telerik aggregate sum TimeSpan values: the function class names the Sum method of
 * Statistics for the aggregate machinery to call, and that method adds up the selected spans.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Data;

namespace QuaviMex.Utilities
{
    /// <summary>
    /// A Sum aggregate function that can sum TimeSpan instances.
    /// </summary>
    public class TimeSpanSumFunction : EnumerableSelectorAggregateFunction
    {
        protected override string AggregateMethodName
        {
            get { return "Sum"; }
        }

        protected override Type ExtensionMethodsType
        {
            get { return typeof(Statistics); }
        }
    }

    public static class Statistics
    {
        public static TimeSpan Sum<T, TTimeSpan>(IEnumerable<T> source, Func<T, TimeSpan> selector)
        {
            var times = source.Select(selector);
            // Seeding with TimeSpan.Zero makes an empty source return zero rather than throw. For
            // example, spans of 1h and 30m give 1h30m.
            return times.Aggregate(TimeSpan.Zero, (t1, t2) => t1 + t2);
        }
    }
}
