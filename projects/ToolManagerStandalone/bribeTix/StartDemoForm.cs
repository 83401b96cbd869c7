/*
 * Shows the demo-period licence agreement and records acceptance in the current user's registry.
 * The constructor builds the form, stores the standalone flag in a static field and loads the
 * agreement text from a per-language file under the roaming application data folder. The language
 * comes from GetLanguageCode, which looks for a culture segment in the host's application path.
 * The OK button stays disabled until the accept box is ticked. OK returns Yes and writes the
 * agreement text and file path as Base64 strings under a fixed HKCU key, while Decline returns No.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NLog;
using JalnoVia;
using System.Linq;
using Microsoft.Win32;


namespace bribeTix
{
    /// <summary>
    /// EULA dialog for the demo period; acceptance saves the shown text and file path, Base64
    /// encoded, under HKCU.
    /// </summary>
    public class StartDemoForm : Form
    {
        /// <summary>
        /// The path is relative to HKCU, and RecordRegistryEula writes both named values below into
        /// this one key.
        /// </summary>
        const string RegistryPath = @"Software\SystemDataService";
        const string RegistryKeyEula = "EULA";
        const string RegistryKeyEulaFile = "EULA_File";
        /// <summary>
        /// Static, so the latest constructor call decides the GetLanguageCode result for every
        /// caller.
        /// </summary>
        static bool IsStandalone = false;
        string EulaText = "";
        /// <summary>
        /// EulaFileName is set before the file is read, so it holds the attempted path even when
        /// the read fails.
        /// </summary>
        string EulaFileName = "";

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Button buttonOk;
        private Button buttonNo;
        private TextBox textBoxEULA;
        private CheckBox checkBoxAccept;

        /// <summary>
        /// Feeds the regex in GetLanguageCode; a code must be listed here to match at all, and it
        /// also needs a switch case there to get a non-English file.
        /// </summary>
        private static readonly List<string> SupportedLanguageCodes = new List<string>
            {
                "en-US",
                "cs-CZ",
                "de-AT",
                "es-ES",
                "fi-FI",
                "fr-FR",
                "it-IT",
                "ja-JP",
                "ko-KR",
                "pl-PL",
                "pt-BR",
                "ru-RU",
                "sv-SE",
                "tr-TR",
                "zh-CN",
                "zh-TW",
                "de-DE"
            };

        /// <summary>
        /// LoadTextFile runs last because GetLanguageCode reads the static flag set just above.
        /// </summary>
        public StartDemoForm(bool isStandalone)
        {
            InitializeComponent();
            IsStandalone = isStandalone;
            // The box starts unchecked and OK disabled; only ticking it enables acceptance.
            checkBoxAccept.Select();
            buttonOk.Enabled = false;
            checkBoxAccept.Checked = false;

            LoadTextFile();
        }

        /// <summary>
        /// Turns a culture folder in the host executable path into the suffix of the EULA file
        /// name, e.g. "...\de-AT\..." gives "DE".
        /// </summary>
        public static string GetLanguageCode()
        {
            // "EN" is both the standalone answer and the fallback for every failed or unmatched
            // lookup.
            string DEFAULT = "EN";
            if (IsStandalone)
            {
                return DEFAULT; 
            }


            // The host writes its application path into a 1200-character buffer, and any exception
            // from that call falls back to English.
            StringBuilder sb = new StringBuilder(1200);

            try {
                GCAPI.gc_GetFolderPath(GCAPI.teFolderPaths.gc_eAppPath, sb, 1200);
            }
            catch (Exception ) {
                return DEFAULT;
            }
            
            string pathValue = sb.ToString();

            if(string.IsNullOrEmpty(pathValue)) {
                // Unlike the other exits this returns null, which makes the file name end in
                // "_.TXT".
                return null;
            }

            // Lookarounds require a separator before and after, so a code only counts as a whole
            // path segment, e.g. "\fr-FR\" or a final "-ja-JP".
            string pattern = @"(?<=[\\/-])(" +
                             string.Join("|", SupportedLanguageCodes.Select(Regex.Escape)) +
                             @")(?=[\\/.-]|$)";

            // Example: in C:\Apps\fr-FR\bin the code is preceded by '\' and followed by '\', so
            // "fr-FR" matches; IgnoreCase also accepts "FR-fr", and Match returns only the
            // leftmost code in the path.
            Match match = Regex.Match(pathValue, pattern, RegexOptions.IgnoreCase);

            if (match.Success)
            {
                // ToUpper normalizes the matched text so that lowercase paths reach the same
                // cases.
                switch (match.Value.ToUpper())
                {
                    case "EN-US":
                        return  DEFAULT;
                    case "CS-CZ":
                        return "CZ";
                    case "DE-AT":
                        return "DE";
                    case "ES-ES":
                        return "ES";
                    case "FI-FI":
                        return "FI";
                    case "FR-FR":
                        return "FR";
                    case "JA-JP":
                        return "JP";
                    case "SV-SE":
                        return "SV";
                    case "DE-DE":
                        return  "DE";
                    // Listed codes with no case here (it-IT, ko-KR, pl-PL, pt-BR, ru-RU, tr-TR,
                    // zh-CN, zh-TW) fall back to English.
                    default:
                        return DEFAULT;
                }
            }
            
            return DEFAULT;
        }

        private void LoadTextFile()
        {
            try
            {
                string languageCode = GetLanguageCode();
                // The file name depends on the language code, e.g. "FendaVo_EULA_DE.TXT" for
                // German.
                EulaFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FendaVo", "Eula", "FendaVo_EULA_" + languageCode + ".TXT");
                // If the file for the chosen code is missing, ReadAllText throws; no English file
                // is tried, so the text box stays empty.
                EulaText = File.ReadAllText(EulaFileName);
                textBoxEULA.Text = EulaText;
            }
            catch (Exception ex)
            {
                // On failure EulaText stays empty, and RecordRegistryEula then writes nothing.
                MessageBox.Show("Error loading text file: " + ex.Message);
            }
        }



        /// <summary>
        /// Decline writes nothing to the registry.
        /// </summary>
        private void buttonNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Result is set before writing, so the caller sees Yes even when the registry write
            // fails.
            DialogResult = DialogResult.Yes;

            // record accept of EULA in registry
            RecordRegistryEula();
            Close();
        }

        /// <summary>
        /// Unticking disables OK again and restores the default colours, so acceptance needs the
        /// box ticked at the moment OK is pressed.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAccept.Checked)
            {
                buttonNo.BackColor = System.Drawing.Color.Red;
                buttonOk.BackColor = System.Drawing.Color.FromArgb(0, 255, 0);
                buttonOk.Enabled = true;
                buttonOk.Select();
            }
            else
            {
                buttonOk.Enabled = false;
                buttonNo.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                buttonOk.BackColor = System.Windows.Forms.Control.DefaultBackColor;
            }
        }


        /// <summary>
        /// Only Base64 encoding, not encryption; anyone can read the value back.
        /// </summary>
        private string EncryptBase64(string input)
        {
            // The string is turned into UTF-8 bytes and then Base64, e.g. "AB" becomes "QUI=".
            byte[] bytes = Encoding.UTF8.GetBytes(input);
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Being public, it can also run without the OK button, and each call overwrites both
        /// values.
        /// </summary>
        public void RecordRegistryEula()
        {
            try
            {
                // Whitespace-only text counts as missing, so nothing is written and the console
                // message reports why.
                if (string.IsNullOrWhiteSpace(EulaText))
                {
                    throw new ArgumentException("EulaText cannot be null or empty.", nameof(EulaText));
                }

                // CreateSubKey opens the key or creates it, and the using block closes the handle.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryPath))
                {
                    if (key == null)
                    {
                        throw new InvalidOperationException("Failed to create or open registry subkey: " + RegistryPath);
                    }

                    // Both values are stored as plain REG_SZ strings, and the second one records
                    // which language file was accepted.
                    key.SetValue(RegistryKeyEula, EncryptBase64(EulaText), RegistryValueKind.String);
                    key.SetValue(RegistryKeyEulaFile, EncryptBase64(EulaFileName), RegistryValueKind.String);
                }
            }
            catch (Exception ex)
            {

                // Errors go to the console only, not to NLog or the log service.
                Console.WriteLine("An error occurred while writing to the registry: " + ex.Message);
            }
        }

        /// <summary>
        /// Reverses EncryptBase64; input that is not valid Base64 throws FormatException.
        /// </summary>
        private string DecryptBase64(string input)
        {
            byte[] encodedBytes = Convert.FromBase64String(input);
            return Encoding.UTF8.GetString(encodedBytes);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Decline sits above OK at the bottom, and both span the full width and stay anchored to
        /// the bottom edge when the form resizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxEULA = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonNo = new System.Windows.Forms.Button();
            this.checkBoxAccept = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.textBoxEULA);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 510);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "End User License Agreement";
            // 
            // textBoxEULA
            // 
            this.textBoxEULA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxEULA.Location = new System.Drawing.Point(6, 19);
            this.textBoxEULA.Multiline = true;
            this.textBoxEULA.Name = "textBoxEULA";
            this.textBoxEULA.ReadOnly = true;
            this.textBoxEULA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxEULA.Size = new System.Drawing.Size(758, 485);
            this.textBoxEULA.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.ForeColor = System.Drawing.Color.Black;
            this.buttonOk.Location = new System.Drawing.Point(12, 578);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(770, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Accept and start free 30 days demo period";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonNo
            // 
            this.buttonNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNo.ForeColor = System.Drawing.Color.Black;
            this.buttonNo.Location = new System.Drawing.Point(12, 551);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(770, 23);
            this.buttonNo.TabIndex = 2;
            this.buttonNo.Text = "Decline";
            this.buttonNo.UseVisualStyleBackColor = false;
            this.buttonNo.Click += new System.EventHandler(this.buttonNo_Click);
            // 
            // checkBoxAccept
            // 
            this.checkBoxAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxAccept.AutoSize = true;
            this.checkBoxAccept.Location = new System.Drawing.Point(18, 528);
            this.checkBoxAccept.Name = "checkBoxAccept";
            this.checkBoxAccept.Size = new System.Drawing.Size(450, 17);
            this.checkBoxAccept.TabIndex = 3;
            this.checkBoxAccept.Text = "I have read, understood, and agree to the terms and conditions of the License Agreement.";
            this.checkBoxAccept.UseVisualStyleBackColor = true;
            this.checkBoxAccept.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // StartDemoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 613);
            this.Controls.Add(this.checkBoxAccept);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartDemoForm";
            this.ShowIcon = false;
            this.Text = "Demo Period Agreement";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }





}
