/*
 * Checks that firmware update images are built byte for byte from hex files, and that firmware
 * bundles are accepted only when they pass schema validation. Each test instance writes its inputs
 * into its own temporary folder, and Dispose deletes that folder. SystemUpdateFile.Create takes an
 * application file, a bootloader file and the first supported platform, and must return null for
 * any absent or unreadable hex input. ManufacturingPackage.GetPackage must return a package only
 * when both files exist and the XML validates against the schema.
 */
using System;
using System.IO;
using System.Linq;
using CalreVex.WaspClassLibrary.AntFS;
using CalreVex.WaspClassLibrary.Programming;
using Xunit;

namespace CalreVex.Tests
{
    public class UpdateFileTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets a fresh folder, and
        /// Dispose removes it with everything written into it.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("calrevex").FullName;

        public void Dispose()
        {
            Directory.Delete(this.folder, true);
        }

        /// <summary>
        /// A null text still yields the combined path but writes no file, so a case can pass a
        /// named file that does not exist.
        /// </summary>
        private string Write(string name, string text)
        {
            var path = Path.Combine(this.folder, name);
            if (text != null)
            {
                File.WriteAllText(path, text);
            }
            return path;
        }

        [Fact]
        public void AFirmwareImageIsBuiltFromIntelHexFiles()
        {
            // Application at 0x18000 with a gap, plus a UICR record outside the code flash.
            var application = Write("app.hex", ":020000040001F9\r\n:048000000102030472\r\n:02800800AABB11\r\n:020000041000EA\r\n:041014000080030055\r\n:00000001FF\r\n");
            var bootloader = Write("boot.hex", ":0400000001020304F2\n:00000001FF\n");
            // Only the application and bootloader files are given; the third argument is null, and
            // the platform is the first entry of SupportedPlatforms.
            var image = SystemUpdateFile.Create(application, bootloader, null, SystemUpdateFile.SupportedPlatforms[0]);
            // The image is rendered as two-digit uppercase hex bytes joined by single spaces, so a
            // mismatch shows the whole byte difference in one string.
            Assert.Equal("00 00 00 00 04 00 00 00 0A 00 00 00 01 02 03 04 01 02 03 04 FF FF FF FF AA BB",
                string.Join(" ", image.Select(b => b.ToString("X2"))));
        }

        [Theory]
        [InlineData(null)] // no file given at all
        [InlineData("-")] // named but missing
        [InlineData(":0400000001020304F3\n:00000001FF\n")] // bad checksum
        [InlineData(":0400000001020304F2\n")] // no end record
        [InlineData("0400000001020304F2\n:00000001FF\n")] // not a record
        [InlineData(":0400000001020304F2\n:0200000600FFF9\n:00000001FF\n")] // unknown record type
        public void AnUnusableHexFileGivesNoImage(string text)
        {
            // A null text passes no path at all, "-" passes a path whose file was never written,
            // and any other text is written as the application hex file.
            var path = text == null ? null : Write("app.hex", text == "-" ? null : text);
            // Every case passes no bootloader, so only the application input decides the null
            // result.
            Assert.Null(SystemUpdateFile.Create(path, null, null, SystemUpdateFile.SupportedPlatforms[0]));
        }

        [Theory]
        [InlineData("<ManufacturingPackage><Version>5.4.34</Version></ManufacturingPackage>", true, true)]
        [InlineData("<ManufacturingPackage><Version>5.4.34</Version>", true, false)] // not well-formed
        [InlineData("<ManufacturingPackage><Build>34</Build></ManufacturingPackage>", true, false)] // not the schema's
        [InlineData("<ManufacturingPackage><Version>5.4.34</Version></ManufacturingPackage>", false, false)] // no schema
        [InlineData(null, true, false)] // no package
        public void AFirmwareBundleIsTakenOnlyWhenItFollowsItsSchema(string package, bool withSchema, bool taken)
        {
            // When withSchema is false no schema file is written, so GetPackage receives the path
            // of a missing schema; a null package works the same way for the bundle file.
            var schema = Write("package.xsd", withSchema ? "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">" +
                "<xs:element name=\"ManufacturingPackage\"><xs:complexType><xs:sequence>" +
                "<xs:element name=\"Version\" type=\"xs:string\"/></xs:sequence></xs:complexType></xs:element></xs:schema>" : null);
            var bundle = ManufacturingPackage.GetPackage(Write("bundle.xml", package), schema);
            // A package counts as taken when GetPackage returns anything other than null.
            Assert.Equal(taken, bundle != null);
        }
    }
}
