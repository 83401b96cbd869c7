using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using QuestPDF.Fluent;
using TMiQToolReport;
using ToolManager.Database;
using ToolManager.FileSystem;
using Xunit;

namespace ToolManager.Tests
{
    /// <summary>
    /// TMiQToolReport: the job file that TMiQ_Tools writes, the tools in the database, the
    /// report window's fields and the PDF tool sheet.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// The job file as TMiQ_Tools.PopulateToolIDListFile writes it for a cylindrical stock.
        /// </summary>
        private static void WriteJobFile(params int[] toolIds)
        {
            string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FendaVo", "ToolReportInfo.xml");
            var report = new XElement("ReportInfo",
                new XElement("MachineName", "Lathe-Mill 5X"),
                new XElement("StockType", "Cylindrical"),
                new XElement("PartMatl", "Aluminium"),
                new XElement("PartAlloy", "6061"),
                new XElement("PartHardness", "T6"),
                new XElement("ToolIDs", toolIds.Select(id => new XElement("ToolID", id.ToString()))));
            report.Add(new XElement("Diameter", 60.0));
            report.Add(new XElement("Length", 120.5));
            report.Add(new XElement("StockStickOut", 15.0));
            report.Add(new XElement("PartName", "Flange-A7"));
            report.Add(new XElement("PartUnits", "Metric"));
            report.Save(filePath);
        }

        /// <summary>
        /// The report window filled from the job file; its fields as its button hands them on.
        /// </summary>
        private static Dictionary<string, string> FormInfo(MessageBoxCloser boxes)
        {
            using (var form = new ReportUserForm())
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                Assert.Empty(boxes.Shown);
                return form.Controls.OfType<TextBox>().ToDictionary(t => t.Name.Substring(3), t => t.Text);
            }
        }

        private static string Run(string program, string arguments)
        {
            var start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Hands write a fresh PDF path, with Logo.png and PoweredBy.png beside the running
        /// program, and removes what it copied and the PDF afterwards.
        /// </summary>
        private static void WithReportPdf(Action<string> write)
        {
            // ReportDocument reads Logo.png and PoweredBy.png beside the running program; the
            // report program has them in its folder (InstDir/Report), here the runner is the program.
            string reportDir = Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.InstallDir), "Report");
            var copied = new[] { "Logo.png", "PoweredBy.png" }
                .Where(f => !File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, f))).ToList();
            copied.ForEach(f => File.Copy(Path.Combine(reportDir, f), Path.Combine(System.Windows.Forms.Application.StartupPath, f)));
            string pdf = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                write(pdf);
            }
            finally
            {
                copied.ForEach(f => File.Delete(Path.Combine(System.Windows.Forms.Application.StartupPath, f)));
                File.Delete(pdf);
            }
        }

        [Fact]
        public void JobFileWithAMillAndALatheToolGivesTheToolSheetPdf()
        {
            TestDatabase.UseNew("Report");
            int supplierId = Convert.ToInt32(SampleTools.AddSupplier("Report Supplier Co")["SupplierID"]);
            int millId = Convert.ToInt32(SampleTools.AddMillTool("Report end mill", supplierId)["ToolID"]);
            int latheId = Convert.ToInt32(SampleTools.AddLatheTool("Report insert", 0)["ToolID"]);
            SampleTools.AddStock("Drawer 7", millId, 5);
            WriteJobFile(millId, latheId);

            WithReportPdf(pdf =>
            {
                JobInfo job;
                using (var boxes = new MessageBoxCloser())
                {
                    var formInfo = FormInfo(boxes);
                    Assert.Equal("Flange-A7", formInfo["PartTitle"]);
                    Assert.Equal("Aluminium 6061 T6", formInfo["StockMaterial"]);
                    Assert.Equal("120.5", formInfo["StockLength"]);
                    formInfo["JobNumber"] = "J-4711";
                    formInfo["Programmer"] = "Pat Smith";

                    job = ReportDocumentDataSource.GetJobInfo(formInfo);
                    var report = new ReportDocument(job) { Language = ReportFileManager.Language() };
                    report.GeneratePdf(pdf);
                    Assert.Empty(boxes.Shown);
                }

                // one dimension drawing per tool
                Assert.Equal(2, job.Tools.Count);
                Assert.All(job.Tools, t => Assert.True(File.Exists(t.TMiQImageFile), t.TMiQImageFile));
                int images = Run("pdfimages", "-list \"" + pdf + "\"").Split('\n').Count(l => Regex.IsMatch(l, @"^\s*\d+\s+\d+\s+image"));
                Assert.True(images >= 4, "images: " + images);   // logo, powered-by and the two drawings

                string text = Regex.Replace(Run("pdftotext", "-layout \"" + pdf + "\" -"), @"\s+", " ");
                foreach (string expected in new[]
                {
                    "J-4711", "Flange-A7", "Lathe-Mill 5X", "Pat Smith", "Cylindrical", "Aluminium 6061 T6", "120.5",
                    "Report end mill", "Radius", "5.0", "Flutes", "4", "Stick Out", "42.5", "IT-1", "Report end mill comment",
                    "Report Supplier Co", "Drawer 7",
                    "Report insert", "Tip Radius", "0.8", "Insert Width", "4.5", "Hand", "Right", "IT-200", "Not defined", "None assigned",
                })
                {
                    Assert.Contains(expected, text);
                }
            });
        }

        [Fact]
        public void JobFileWithTheSampleBroachAndProbeGivesTheirDimensions()
        {
            TestDatabase.UseNew("ReportSample");
            TestDatabase.RestoreSample();
            WriteJobFile(4, 5, 0, 2);   // the sample's Hex broach SW6, Ball probe D4, Finish end mill D10 and Ball end mill D6

            // the rows the report prints between the AllTools rows, as the report window's button builds them
            var tools = ToolList.DataListByToolType();
            var rows = tools.ToDictionary(t => t.ToolID, t => string.Join("; ",
                t.Row6Label + " " + t.Row6Value, t.Row7Label + " " + t.Row7Value, t.Row8Label + " " + t.Row8Value,
                t.Row9Label + " " + t.Row9Value, t.Row10Label + " " + t.Row10Value));
            Assert.Equal("Total Length 50.0; Cut Length 10.0; Shank Diameter 8.0; Across Flats 6.0; Across Corners 6.93", rows[4]);
            Assert.Equal("Tip Radius 2.0; Tip Length 4.0; Shank Radius 1.5; Length 50.0; Max Deflection 0.5", rows[5]);
            // and a dimension drawing each, the mills too, which the sample stores without an options flag
            Assert.All(tools, t => Assert.True(File.Exists(t.TMiQImageFile), t.ToolID + ": " + t.TMiQImageFile));
        }

        [Fact]
        public void MillToolWithAShankTypeNoLayoutListsGetsADrawingNamedAfterTheTool()
        {
            // the undefined shank a tool read from the CAM system stores
            string png = ReportToolDimensionImage.GenerateToolDimImage(new Dictionary<string, object>
            {
                ["ToolID"] = 42, ["Name"] = "Odd shank mill", ["ToolClassID"] = 0, ["ToolTypeID"] = (int)ToolManager.Tools.ToolTypes.FEMT,
                ["ToolUnitID"] = 0, ["MillShankShankTypeID"] = (int)ToolManager.Tools.ShankType.UndefinedShank,
            });
            Assert.Equal("Odd shank mill42.png", Path.GetFileName(png));
            Assert.True(File.Exists(png), png);
        }

        [Fact]
        public void JobFileWithTheSampleToolsAndAToolNotInTheDatabaseGivesThePdfOfTheOthers()
        {
            TestDatabase.UseNew("ReportMissing");
            TestDatabase.RestoreSample();
            WriteJobFile(0, 3, 999, 4);   // the sample's Finish end mill D10, turning insert and Hex broach SW6, and a tool not stored

            WithReportPdf(pdf =>
            {
                using (var boxes = new MessageBoxCloser())
                {
                    new ReportDocument(ReportDocumentDataSource.GetJobInfo(FormInfo(boxes))) { Language = ReportFileManager.Language() }.GeneratePdf(pdf);
                }
                string text = Regex.Replace(Run("pdftotext", "-layout \"" + pdf + "\" -"), @"\s+", " ");
                foreach (string expected in new[] { "Finish end mill D10", "Turning insert CNMG 120408", "Hex broach SW6", "Tool ID 999" })
                {
                    Assert.Contains(expected, text);
                }
            });
        }
    }
}
