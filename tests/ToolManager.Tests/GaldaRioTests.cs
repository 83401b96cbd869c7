using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bribeTix;
using GaldaRio;
using JalnoVia.StandIn;
using ToolManager.Database;
using ToolManager.FileSystem;
using Xunit;

namespace ToolManager.Tests
{
    using Application = System.Windows.Forms.Application;

    /// <summary>
    /// The feeds-and-speeds question: the tool editor writes Question.txt and starts GaldaRio;
    /// GaldaRio's AnswerForm asks the chat service (stubs/OpenAI, URL and key from FendaVo.INI) and
    /// shows the answer.
    /// </summary>
    public class GaldaRioTests : IDisposable
    {
        static readonly string Question = Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.AllUserDataPath), "Question.txt");

        readonly string saved = File.Exists(Question) ? File.ReadAllText(Question) : null;

        public void Dispose()
        {
            File.Delete(Question);
            if (saved != null)
                File.WriteAllText(Question, saved);
        }

        static string Answer(AnswerForm form) => form.Controls.Find("Rtb_ChatWindow", true).Single().Text;

        /// <summary>
        /// Pumps the window's messages until the condition holds or the seconds pass.
        /// </summary>
        static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(seconds))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        [Fact]
        public void QuestionIsAskedAndTheAnswerShown()
        {
            File.WriteAllLines(Question, new[] { "Suggest feeds and speeds for a 10 mm solid carbide end mill.", "The material I will be cutting is Aluminum 6061." });
            using (var form = new AnswerForm())
            {
                form.Show();
                WaitFor(() => Answer(form) != "");
                Assert.Contains("2 part(s)", Answer(form));
                Assert.Contains("- The material I will be cutting is Aluminum 6061.", Answer(form));
            }
        }

        /// <summary>
        /// An empty question sends no user message; the service refuses the request and the window
        /// shows the error.
        /// </summary>
        [Fact]
        public void EmptyQuestionShowsTheServicesRefusal()
        {
            File.WriteAllText(Question, "");
            using (var form = new AnswerForm())
            {
                form.Show();
                WaitFor(() => Answer(form) != "");
                Assert.StartsWith("Error: ", Answer(form));
            }
        }

        /// <summary>
        /// GaldaRio processes (mono running GaldaRio.exe) that have come as far as their answer
        /// window with its chat client (OpenAI_API.dll loaded).
        /// </summary>
        static int[] GaldaRioProcesses() => Directory.GetDirectories("/proc")
            .Select(Path.GetFileName)
            .Where(pid => pid.All(char.IsDigit) && Read(pid, "cmdline").Contains("GaldaRio.exe") && Read(pid, "maps").Contains("OpenAI_API.dll"))
            .Select(int.Parse).ToArray();

        static string Read(string pid, string file)
        {
            try
            {
                return File.ReadAllText("/proc/" + pid + "/" + file);
            }
            catch (IOException)
            {
                return "";
            }
        }

        /// <summary>
        /// The plug-in's editor of a solid carbide end mill, opened as the tool list opens it, asks
        /// about the open part's material, alloy and hardness and the tool's material. (The
        /// standalone editor keeps its feeds-and-speeds group hidden.)
        /// </summary>
        [Fact]
        public void FeedsAndSpeedsButtonWritesTheQuestionAndStartsGaldaRio()
        {
            TestDatabase.UseNew("Feeds");
            HostExports.Install();
            ExampleHost.OpenPart();
            DataRow tool = SampleTools.AddMillTool("End mill 10", (int)SampleTools.AddSupplier("Feeds Tools")["SupplierID"]);

            using (var editor = new ToolDefForm(0, 1) { ToolClassID = 0, ToolTypeID = 1, Row = tool, NewTool = false })
            {
                editor.Show();
                Application.DoEvents();
                var before = GaldaRioProcesses();
                ((Button)editor.Controls.Find("btnFeedsAndSpeeds", true).Single()).PerformClick();
                int[] started = new int[0];
                WaitFor(() => (started = GaldaRioProcesses().Except(before).ToArray()).Length > 0);
                foreach (int pid in started)
                    Process.GetProcessById(pid).Kill();
                Assert.Single(started);

                string[] question = File.ReadAllLines(Question);
                Assert.Equal(7, question.Length);
                Assert.Equal("The material I will be cutting is Aluminum with 6061 and a hardness of 95 HB.", question[1]);
                Assert.Equal("The type of cut I will be making will be Carbide Solid.", question[2]);
            }
        }
    }
}
