using NLog;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TMiQToolReport.Properties;

namespace TMiQToolReport
{
    /// <summary>
    /// The report window: the job details the tool sheet prints, pre-filled from the job file that
    /// ToolManager wrote and from the saved user settings, and a button that writes the PDF.
    /// </summary>
    public class ReportUserForm : Form
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The form keys ReportDocumentDataSource.GetJobInfo reads, each with the language ID of
        /// its caption (Labels/Details).
        /// </summary>
        private static readonly string[,] FieldLabels =
        {
            { "JobNumber", "JobNumber" },
            { "PartTitle", "PartTitle" },
            { "Programmer", "Programmer" },
            { "MachineName", "Machine" },
            { "PartUnits", "PartUnits" },
            { "StockType", "StockType" },
            { "StockMaterial", "Material" },
            { "StockDia", "Diameter" },
            { "StockLength", "Length" },
            { "StockWidth", "Width" },
            { "StockHeight", "Height" },
            { "StockStickOut", "StickOut" },
        };

        /// <summary>
        /// Keyed by the first column of FieldLabels; the same keys go to GetJobInfo through
        /// formInfo.
        /// </summary>
        private readonly Dictionary<string, TextBox> fields = new Dictionary<string, TextBox>();
        private Button btnCreateReport;
        private System.ComponentModel.IContainer components = null;

        public ReportUserForm()
        {
            // QuestPDF asks for the licence type before it writes any document.
            QuestPDF.Settings.License = LicenseType.Community;

            // InitializeComponent fills fields, and LoadFieldValues indexes into it, so the order
            // of these two calls matters.
            InitializeComponent();
            LoadFieldValues();
        }

        /// <summary>
        /// Captions come from the language file; values from the job file and the user settings.
        /// A missing job file or ini leaves the fields as they are and is logged.
        /// </summary>
        private void LoadFieldValues()
        {
            try
            {
                var language = ReportFileManager.Language();
                foreach (Label label in Controls.OfType<Label>())
                {
                    // Each caption's Tag holds its language ID. If the lookup fails, the captions
                    // keep the ID + ":" text set in InitializeComponent.
                    label.Text = ReportFileManager.LanguageValue(language, (string)label.Tag) + ":";
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }

            // Saved settings come first; PartTitle is replaced by the part name only when that
            // name is not empty.
            fields["JobNumber"].Text = Settings.Default.JobNumber;
            fields["Programmer"].Text = Settings.Default.Programmer;
            fields["PartTitle"].Text = Settings.Default.PartTitle;

            try
            {
                string partName = ReporterTool.PartName();
                if (!string.IsNullOrEmpty(partName))
                    fields["PartTitle"].Text = partName;
                fields["MachineName"].Text = ReporterTool.CurrentMachineName();
                fields["PartUnits"].Text = ReporterTool.PartUnits();
                fields["StockType"].Text = ReporterTool.StockType();
                // Empty parts are skipped so no double spaces appear, e.g. "Steel", "", "30HRC"
                // gives "Steel 30HRC".
                fields["StockMaterial"].Text = string.Join(" ", new[] { ReporterTool.PartMatl(), ReporterTool.PartMatlAlloy(), ReporterTool.PartMatlHardness() }
                                                                .Where(s => !string.IsNullOrEmpty(s)));
                // ToString uses the current culture, so the decimal separator follows the user's
                // locale.
                fields["StockDia"].Text = ReporterTool.StockDia().ToString();
                fields["StockLength"].Text = ReporterTool.StockLength().ToString();
                fields["StockWidth"].Text = ReporterTool.StockWidth().ToString();
                fields["StockHeight"].Text = ReporterTool.StockHeight().ToString();
                fields["StockStickOut"].Text = ReporterTool.StockStickOut().ToString();
            }
            catch (Exception ex)
            {
                // A failure part way through leaves the later fields as they were and logs the job
                // file path with the error.
                _logger.Error($"{ReporterTool.ToolReportInfoDataFile()}: {ex}");
            }
        }

        /// <summary>
        /// Builds the job from the fields, the job file's tools and the database, and writes the
        /// PDF to the file the user picks.
        /// </summary>
        private void btnCreateReport_Click(object sender, EventArgs e)
        {
            // Takes a snapshot of the text boxes before the dialog, and the report uses this
            // snapshot.
            Dictionary<string, string> formInfo = fields.ToDictionary(f => f.Key, f => f.Value.Text);

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "PDF (*.pdf)|*.pdf";
                saveFileDialog.DefaultExt = "pdf";
                // An empty job number gives the suggested file name ".pdf".
                saveFileDialog.FileName = formInfo["JobNumber"] + ".pdf";
                if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
                    return;

                Cursor = Cursors.WaitCursor;
                try
                {
                    JobInfo job = ReportDocumentDataSource.GetJobInfo(formInfo);
                    ReportDocument report = new ReportDocument(job)
                    {
                        Language = ReportFileManager.Language()
                    };
                    report.GeneratePdf(saveFileDialog.FileName);
                    _logger.Info($"Report written to {saveFileDialog.FileName}");

                    // Settings are saved only after the PDF has been written, so a failed report
                    // leaves the previous values in place.
                    Settings.Default.JobNumber = formInfo["JobNumber"];
                    Settings.Default.Programmer = formInfo["Programmer"];
                    Settings.Default.PartTitle = formInfo["PartTitle"];
                    Settings.Default.Save();
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The cursor is restored whether the report succeeds or fails.
                    Cursor = Cursors.Default;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // One caption and one text box per form key; the caption's Tag holds its language ID.
            for (int i = 0; i < FieldLabels.GetLength(0); i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(12, 15 + i * 28);
                label.Name = "lbl" + FieldLabels[i, 0];
                label.Tag = FieldLabels[i, 1];
                label.Text = FieldLabels[i, 1] + ":";

                TextBox textBox = new TextBox();
                textBox.Location = new Point(140, 12 + i * 28);
                textBox.Name = "txt" + FieldLabels[i, 0];
                textBox.Size = new Size(220, 23);
                textBox.TabIndex = i;

                fields[FieldLabels[i, 0]] = textBox;
                Controls.Add(label);
                Controls.Add(textBox);
            }
            // 
            // btnCreateReport
            // 
            btnCreateReport = new Button();
            btnCreateReport.Location = new Point(240, 12 + FieldLabels.GetLength(0) * 28 + 8);
            btnCreateReport.Name = "btnCreateReport";
            btnCreateReport.Size = new Size(120, 27);
            btnCreateReport.TabIndex = FieldLabels.GetLength(0);
            btnCreateReport.Text = "PDF...";
            btnCreateReport.UseVisualStyleBackColor = true;
            btnCreateReport.Click += btnCreateReport_Click;
            // 
            // ReportUserForm
            // 
            AcceptButton = btnCreateReport;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(376, btnCreateReport.Bottom + 12);
            Controls.Add(btnCreateReport);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "ReportUserForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TMiQ Tool Report";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
