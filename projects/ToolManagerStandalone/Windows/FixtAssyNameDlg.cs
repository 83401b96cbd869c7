using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ToolManager.Lang;

namespace ToolManager.Windows
{
    /// <summary>
    /// Asks for the name of a new fixture assembly and writes it into Row on OK. Its components
    /// and offsets are edited afterwards with the FixtureAssemblyDialog.
    /// </summary>
    public class FixtAssyNameDlg : Form
    {
        private IContainer components;
        private Label NameLabel;
        private TextBox NameTextBox;
        private Button SaveButton;
        private Button DialogCancelButton;

        /// <summary>
        /// Must be set before the dialog is shown: Save writes the trimmed name into its "Name"
        /// column even for a new assembly.
        /// </summary>
        public DataRow Row { get; set; }

        /// <summary>
        /// True for a new assembly (empty name); false shows the name in Row for renaming.
        /// </summary>
        public bool NewFixtureAssembly { get; set; }

        public FixtAssyNameDlg()
        {
            InitializeComponent();
        }

        private void FixtAssyNameDlg_Load(object sender, EventArgs e)
        {
            Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Fixture_Assembly);
            NameLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.FIXTURE_ASSY_NAME, (int)Languages.FixtAssyNameLabels.Fixture_Assembly_Name);
            SaveButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Save);
            DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);

            // A new assembly starts blank, so Row's current name is read only when renaming.
            NameTextBox.Text = NewFixtureAssembly ? "" : Row["Name"].ToString();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty; the dialog stays open and Row is left
            // unchanged.
            if (NameTextBox.Text.Trim() == "")
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Name_Empty), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Stored trimmed, so "  Vise A " is saved as "Vise A".
            Row["Name"] = NameTextBox.Text.Trim();

            // OK tells the caller that Row now holds the new name; Cancel leaves Row as it was.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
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
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.DialogCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 7);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(42, 15);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Name:";
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Location = new System.Drawing.Point(15, 25);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(258, 23);
            this.NameTextBox.TabIndex = 1;
            // 
            // SaveButton
            // 
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Location = new System.Drawing.Point(15, 56);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 2;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // DialogCancelButton
            // 
            this.DialogCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogCancelButton.Location = new System.Drawing.Point(198, 56);
            this.DialogCancelButton.Name = "DialogCancelButton";
            this.DialogCancelButton.Size = new System.Drawing.Size(75, 23);
            this.DialogCancelButton.TabIndex = 3;
            this.DialogCancelButton.Text = "Cancel";
            this.DialogCancelButton.UseVisualStyleBackColor = true;
            this.DialogCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // FixtAssyNameDlg
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.DialogCancelButton;
            this.ClientSize = new System.Drawing.Size(284, 86);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.DialogCancelButton);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FixtAssyNameDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FixtAssyNameDlg";
            this.Load += new System.EventHandler(this.FixtAssyNameDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
