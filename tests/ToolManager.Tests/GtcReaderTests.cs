using System;
using System.IO;
using System.IO.Compression;
using ToolManager.GTC;
using Xunit;

namespace ToolManager.Tests
{
    /// <summary>
    /// The GTC package reader: a GTC .p21 package and a MachiningCloud Report.xml package.
    /// </summary>
    public class GtcReaderTests
    {
        /// <summary>
        /// Builds a zip holding one entry with the given content, in a new temp folder named by a
        /// GUID so runs never share files. The caller extracts into a folder beside the zip.
        /// </summary>
        static string MakePackage(string name, string entry, string content)
        {
            string dir = Path.Combine(Path.GetTempPath(), "gtc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string zip = Path.Combine(dir, name);
            // The writer is disposed before the archive, and the archive writes the zip's
            // directory when disposed, so the file is a whole zip only once both usings end.
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(archive.CreateEntry(entry).Open()))
                writer.Write(content);
            return zip;
        }

        [Fact]
        public void GtcPackageIsParsedIntoItsValues()
        {
            // The assertions look values up by these entity references, so renumbering an entity
            // means changing its assertion too.
            string p21 = string.Join("\n", new[] {
                "ISO-10303-21;",
                "HEADER;",
                "FILE_DESCRIPTION(('d'),",
                "/* implementation_level */ '2;1');",
                "FILE_NAME(/* name */ 'tool.p21',",
                "/* time_stamp */ '2024-01-02T03:04:05',",
                "/* author */ ('x'),",
                "/* organization */ ('Acme Tools'),",
                "/* preprocessor_version */ 'pre 1.0',",
                "/* originating_system */ 'CAD 2',",
                "/* authorisation */ '');",
                "FILE_SCHEMA(('ISO13584_32_SCHEMA'));",
                "ENDSEC;",
                "DATA;",
                "#1 = LANGUAGE ('en', $);",
                "#2 = UNIT ('mm');",
                "#3 = STRING_WITH_LANGUAGE ('End mill 10', #1);",
                "#4 = NUMERICAL_VALUE ('DC', 10.0, #2, '10.0');",
                "#5 = PLIB_CLASS_REFERENCE ('71FC', 'ACME', '001');",
                "#6 = ITEM (#5, 'x');",
                "ENDSEC;" });
            // The .p21 sits under product_data_files/, the layout this test expects to be read as
            // GTC.
            string zip = MakePackage("tool.zip", "product_data_files/tool.p21", p21);
            string extracted = Path.Combine(Path.GetDirectoryName(zip), "out");

            bool isGtc;
            PackageResult result = new PackageCompressor().DecompressPackage(zip, extracted, out isGtc);

            Assert.True(isGtc);
            Assert.True(result.IsGTC);
            // Each table is keyed by the entity reference with its '#'.
            Assert.Equal("mm", result.GTC.Units["#2"]);
            Assert.Equal("en", result.GTC.Languages["#1"]);
            Assert.Equal("End mill 10", result.GTC.StringsWithLanguage["#3"].Content);
            // Language keeps the reference to the LANGUAGE entity, not the resolved code.
            Assert.Equal("#1", result.GTC.StringsWithLanguage["#3"].Language);
            Assert.Equal("DC", result.GTC.NumericValues["#4"].Name);
            // Both the number 10.0 and the text '10.0' read as "10.0", so this does not show which
            // field Value is taken from.
            Assert.Equal("10.0", result.GTC.NumericValues["#4"].Value);
            Assert.Equal("71FC", result.GTC.ClassReferences["#5"].Code);
            Assert.Equal("ACME", result.GTC.ClassReferences["#5"].SupplierBSU);
            Assert.Equal("#5", result.GTC.ItemRef["#6"]);
            Assert.Equal("ISO13584_32_SCHEMA", result.GTC.SchemaName);
            Assert.Equal("Acme Tools", result.GTC.FileOrganization);
            Assert.Equal("2024-01-02T03:04:05", result.GTC.FileTimeStamp);
        }

        [Fact]
        public void MachiningCloudPackageKeepsItsReport()
        {
            // A Report.xml at the zip's root, with no .p21, is the MachiningCloud case.
            string zip = MakePackage("mc.zip", "Report.xml", "<Report><Tool Id=\"T1\" Diameter=\"12\"/></Report>");
            string extracted = Path.Combine(Path.GetDirectoryName(zip), "out");

            bool isGtc;
            PackageResult result = new PackageCompressor().DecompressPackage(zip, extracted, out isGtc);

            Assert.False(isGtc);
            // GTC stays null when the package is not a GTC one.
            Assert.Null(result.GTC);
            Assert.Equal("12", result.MachiningCloud.XML.Root.Element("Tool").Attribute("Diameter").Value);
        }
    }
}
