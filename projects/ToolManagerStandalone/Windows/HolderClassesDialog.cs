using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using ToolManager.Lang;

namespace ToolManager.Windows
{
    /// <summary>
    /// Name and cone of one holder class, for a new class (IsAdd) or a rename. OK is refused while
    /// the name is empty or the cone is not a number; the caller then checks the name against the
    /// other classes.
    /// </summary>
    public class HolderClassesDialog : Form
    {
        private IContainer components;
        private Label NameLabel;
        private TextBox NameTextBox;
        private Label ConeLabel;
        private TextBox ConeTextBox;
        private Button SaveButton;
        private Button DialogCancelButton;

        /// <summary>
        /// The class name, trimmed.
        /// </summary>
        public string HolderClassName
        {
            get { return NameTextBox.Text.Trim(); }
            set { NameTextBox.Text = value; }
        }

        /// <summary>
        /// The cone of the class; an empty box reads as 0.
        /// </summary>
        public double Cone
        {
            get
            {
                double cone;
                // Text that fails to parse also reads as 0 here; only SaveButton_Click refuses it,
                // so read Cone after an OK result.
                return TryReadCone(out cone) ? cone : 0;
            }
            // Written in the current culture, which TryReadCone tries first, so a value set here
            // reads back unchanged.
            set { ConeTextBox.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Read only in HolderClassesDialog_Load, so it must be set before the dialog is shown.
        /// </summary>
        public bool IsAdd { get; set; }

        public HolderClassesDialog()
        {
            InitializeComponent();
        }

        private void HolderClassesDialog_Load(object sender, EventArgs e)
        {
            // IsAdd only picks the title; both modes edit the same fields.
            Text = IsAdd
                ? Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.New_H_Class)
                : Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Chng_H_Class);
            NameLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.H_Class);
            ConeLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Cone);
            SaveButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Save);
            DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);
        }

        private bool TryReadCone(out double cone)
        {
            string text = ConeTextBox.Text.Trim();
            // A blank cone is valid and means 0, so OK is allowed with the box empty.
            if (text.Length == 0)
            {
                cone = 0;
                return true;
            }
            // Current culture first, then invariant. With a comma decimal separator, "2,5" and
            // "2.5" both read as 2.5; with a dot separator, "2,5" fails both and is refused.
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out cone)
                   || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out cone);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // HolderClassName is trimmed, so a name of only spaces counts as empty.
            if (HolderClassName.Length == 0)
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Name_Empty), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                NameTextBox.Focus();
                return;
            }

            double cone;
            if (!TryReadCone(out cone))
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Invalid_Number), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ConeTextBox.Focus();
                return;
            }

            // DialogResult is set before Close so ShowDialog returns OK to the caller.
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
            this.ConeLabel = new System.Windows.Forms.Label();
            this.ConeTextBox = new System.Windows.Forms.TextBox();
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
            // ConeLabel
            // 
            this.ConeLabel.AutoSize = true;
            this.ConeLabel.Location = new System.Drawing.Point(12, 53);
            this.ConeLabel.Name = "ConeLabel";
            this.ConeLabel.Size = new System.Drawing.Size(37, 15);
            this.ConeLabel.TabIndex = 2;
            this.ConeLabel.Text = "Cone:";
            // 
            // ConeTextBox
            // 
            this.ConeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConeTextBox.Location = new System.Drawing.Point(15, 71);
            this.ConeTextBox.Name = "ConeTextBox";
            this.ConeTextBox.Size = new System.Drawing.Size(100, 23);
            this.ConeTextBox.TabIndex = 3;
            // 
            // SaveButton
            // 
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Location = new System.Drawing.Point(15, 104);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 4;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // DialogCancelButton
            // 
            this.DialogCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogCancelButton.Location = new System.Drawing.Point(198, 104);
            this.DialogCancelButton.Name = "DialogCancelButton";
            this.DialogCancelButton.Size = new System.Drawing.Size(75, 23);
            this.DialogCancelButton.TabIndex = 5;
            this.DialogCancelButton.Text = "Cancel";
            this.DialogCancelButton.UseVisualStyleBackColor = true;
            this.DialogCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // HolderClassesDialog
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.DialogCancelButton;
            this.ClientSize = new System.Drawing.Size(284, 134);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.ConeLabel);
            this.Controls.Add(this.ConeTextBox);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.DialogCancelButton);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "HolderClassesDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HolderClassesDialog";
            this.Load += new System.EventHandler(this.HolderClassesDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
