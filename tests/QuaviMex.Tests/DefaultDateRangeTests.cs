using System;
using QuaviMex.Utilities;
using Xunit;

namespace QuaviMex.Tests
{
    /// <summary>
    /// The reports' default date range is saved in the settings and read back from them.
    /// </summary>
    public class DefaultDateRangeTests
    {
        [Fact]
        public void ASavedCustomRangeGivesItsStartDate()
        {
            new DefaultDateRange { RangeType = RangeType.CustomRange, RangeValue = 2, RangeUnit = DateRangeUnit.Weeks }.Save();

            DefaultDateRange loaded = DefaultDateRange.Load();
            Assert.Equal((RangeType.CustomRange, 2, DateRangeUnit.Weeks), (loaded.RangeType, loaded.RangeValue, loaded.RangeUnit));
            Assert.Equal(new DateTime(2026, 11, 29), loaded.GetStartDate(new DateTime(2026, 12, 13, 10, 30, 0)));
        }
    }
}
