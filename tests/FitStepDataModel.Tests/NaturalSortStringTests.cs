/*
 * Checks NaturalSortString ordering in both directions, through CompareTo and through the
 * non-generic IComparable. Each pair must therefore give opposite signs when swapped.
 */
using System;
using FitStepDataModel;
using Xunit;

namespace FitStepDataModel.Tests
{
    public class NaturalSortStringTests
    {
        /// <summary>
        /// Cases cover a leading zero ("007" sorts before "7") and 20-digit runs that exceed a long
        /// yet still compare by value.
        /// </summary>
        [Theory]
        [InlineData("2", "10", -1)]
        [InlineData("abc", "ABD", -1)]
        [InlineData("A10", "A10b", -1)]
        [InlineData("", "1", -1)]
        [InlineData("007", "7", -1)]
        [InlineData("99999999999999999999", "100000000000000000000", -1)]
        [InlineData("12a", "12a", 0)]
        [InlineData(null, "", 0)] // a NULL student number reads as the empty one
        public void DigitRunsCompareAsNumbers(string smaller, string larger, int sign)
        {
            var a = new NaturalSortString(smaller);
            var b = new NaturalSortString(larger);
            Assert.Equal(sign, Math.Sign(a.CompareTo(b)));
            Assert.Equal(-sign, Math.Sign(((IComparable)b).CompareTo(a)));
        }
    }
}
