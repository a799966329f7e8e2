using QuaviMex.Utilities;
using Xunit;

namespace QuaviMex.Tests
{
    /// <summary>
    /// The student import splits a full-name cell with NameParser.ParseNameSimple (prefix and middle
    /// names go to the first name, suffixes to the last name).
    /// </summary>
    public class NameParserTests
    {
        [Theory]
        [InlineData("John Smith", "John", "Smith")]
        [InlineData("Dr. John Q Smith Jr.", "Dr. John Q", "Smith Jr.")]
        [InlineData("mrs Ann Lee", "mrs Ann", "Lee")]
        [InlineData("John Smith III", "John", "Smith III")]
        [InlineData("Smith, John", "John", "Smith")]
        [InlineData("Smith Jr., John", "John", "Smith Jr.")]
        public void FullNameSplitsIntoFirstAndLast(string fullName, string first, string last)
        {
            NameParser.ParseNameSimple(fullName, out string firstName, out string lastName);
            Assert.Equal(first, firstName);
            Assert.Equal(last, lastName);
        }

        /// <summary>
        /// A lone word is a first name, but after a prefix it is the surname; the import takes a
        /// full name only when both parts are found.
        /// </summary>
        [Theory]
        [InlineData("Cher", "", "Cher", "")]
        [InlineData("Mr. Smith", "Mr.", "", "Smith")]
        [InlineData("", "", "", "")]
        [InlineData("Dr.", "Dr.", "", "")]
        public void OneWordAndEmptyNames(string fullName, string prefix, string first, string last)
        {
            NameParser.ParseName(fullName, out string p, out string f, out string middle, out string l, out string suffix);
            Assert.Equal((prefix, first, "", last, ""), (p, f, middle, l, suffix));
        }
    }
}
