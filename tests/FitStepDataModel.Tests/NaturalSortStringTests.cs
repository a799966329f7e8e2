using System;
using FitStepDataModel;
using Xunit;

namespace FitStepDataModel.Tests
{
    public class NaturalSortStringTests
    {
        [Theory]
        [InlineData("2", "10", -1)]
        [InlineData("S-9", "s-10", -1)]
        [InlineData("abc", "ABD", -1)]
        [InlineData("A10", "A10b", -1)]
        [InlineData("", "1", -1)]
        [InlineData("007", "7", -1)]
        [InlineData("99999999999999999999", "100000000000000000000", -1)]
        [InlineData("12a", "12a", 0)]
        public void DigitRunsCompareAsNumbers(string smaller, string larger, int sign)
        {
            var a = new NaturalSortString(smaller);
            var b = new NaturalSortString(larger);
            Assert.Equal(sign, Math.Sign(a.CompareTo(b)));
            Assert.Equal(-sign, Math.Sign(((IComparable)b).CompareTo(a)));
        }

        [Fact]
        public void EmptyAndNullAreTheEmptyNumber()
        {
            Assert.Equal(0, NaturalSortString.Empty().CompareTo(new NaturalSortString(null)));
            Assert.Equal("", NaturalSortString.Empty().ToString());
            Assert.Equal(1, NaturalSortString.Empty().CompareTo(null));
        }
    }
}
