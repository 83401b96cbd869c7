using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ToolManager.Lang;

namespace ToolManager.Windows
{
    /// <summary>
    /// Shown while exporting a tool to the CAM part when the tool's position there is already
    /// taken. The user picks what to do with the tool in Row: replace the tool at that position,
    /// insert it at a free position, or add it after the last tool. OK returns the choice in
    /// SelectedAction; Cancel ends the export.
    /// </summary>
    public class GibbsToolExportConflictDialog : Form
    {
        /// <summary>
        /// Order and names are read by the caller through SelectedAction.
        /// </summary>
        public enum Action
        {
            Replace,
            Insert,
            Add
        }

        private IContainer components;
        private Label MessageLabel;
        private Label ToolLabel;
        private RadioButton ReplaceRadioButton;
        private RadioButton InsertRadioButton;
        private RadioButton AddRadioButton;
        private Button DialogOkButton;
        private Button DialogCancelButton;

        /// <summary>
        /// The tool row being exported; its name and position are shown.
        /// </summary>
        public DataRow Row { get; set; }

        /// <summary>
        /// The getter falls back to Insert when neither Replace nor Add is checked, which matches
        /// the designer default. The setter writes all three buttons, so exactly one ends up
        /// checked.
        /// </summary>
        public Action SelectedAction
        {
            get
            {
                if (ReplaceRadioButton.Checked)
                    return Action.Replace;
                if (AddRadioButton.Checked)
                    return Action.Add;
                return Action.Insert;
            }
            set
            {
                ReplaceRadioButton.Checked = value == Action.Replace;
                InsertRadioButton.Checked = value == Action.Insert;
                AddRadioButton.Checked = value == Action.Add;
            }
        }

        public GibbsToolExportConflictDialog()
        {
            InitializeComponent();
        }

        private void GibbsToolExportConflictDialog_Load(object sender, EventArgs e)
        {
            Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Export_Gibbs);
            MessageLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.GIBBS, (int)Languages.GibbsLabels.Position_Occupied);
            ReplaceRadioButton.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.GIBBS, (int)Languages.GibbsLabels.Replace_Tool);
            InsertRadioButton.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.GIBBS, (int)Languages.GibbsLabels.Insert_Tool);
            AddRadioButton.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.GIBBS, (int)Languages.GibbsLabels.Add_Tool);
            DialogOkButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK);
            DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);

            // Without a Row the tool label stays empty.
            if (Row != null)
            {
                // The position is shown only when the table has a GibbsToolID column and the value
                // is not empty, e.g. "Drill (5)". A DBNull value gives "", so only the name is
                // shown.
                string position = Row.Table.Columns.Contains("GibbsToolID") ? Row["GibbsToolID"].ToString() : "";
                ToolLabel.Text = position.Length > 0 ? Row["Name"] + " (" + position + ")" : Row["Name"].ToString();
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // The caller reads SelectedAction after ShowDialog returns OK.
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

        /// <summary>
        /// The three radio buttons share the form as parent and so exclude each other. Enter
        /// triggers OK through AcceptButton and Escape triggers Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.MessageLabel = new System.Windows.Forms.Label();
            this.ToolLabel = new System.Windows.Forms.Label();
            this.ReplaceRadioButton = new System.Windows.Forms.RadioButton();
            this.InsertRadioButton = new System.Windows.Forms.RadioButton();
            this.AddRadioButton = new System.Windows.Forms.RadioButton();
            this.DialogOkButton = new System.Windows.Forms.Button();
            this.DialogCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.Location = new System.Drawing.Point(12, 9);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(300, 34);
            this.MessageLabel.TabIndex = 0;
            this.MessageLabel.Text = "Position_Occupied";
            // 
            // ToolLabel
            // 
            this.ToolLabel.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolLabel.Location = new System.Drawing.Point(12, 43);
            this.ToolLabel.Name = "ToolLabel";
            this.ToolLabel.Size = new System.Drawing.Size(300, 18);
            this.ToolLabel.TabIndex = 1;
            // 
            // ReplaceRadioButton
            // 
            this.ReplaceRadioButton.AutoSize = true;
            this.ReplaceRadioButton.Location = new System.Drawing.Point(15, 68);
            this.ReplaceRadioButton.Name = "ReplaceRadioButton";
            this.ReplaceRadioButton.TabIndex = 2;
            this.ReplaceRadioButton.Text = "Replace_Tool";
            // 
            // InsertRadioButton
            // 
            this.InsertRadioButton.AutoSize = true;
            this.InsertRadioButton.Checked = true;
            this.InsertRadioButton.Location = new System.Drawing.Point(15, 92);
            this.InsertRadioButton.Name = "InsertRadioButton";
            this.InsertRadioButton.TabIndex = 3;
            this.InsertRadioButton.TabStop = true;
            this.InsertRadioButton.Text = "Insert_Tool";
            // 
            // AddRadioButton
            // 
            this.AddRadioButton.AutoSize = true;
            this.AddRadioButton.Location = new System.Drawing.Point(15, 116);
            this.AddRadioButton.Name = "AddRadioButton";
            this.AddRadioButton.TabIndex = 4;
            this.AddRadioButton.Text = "Add_Tool";
            // 
            // DialogOkButton
            // 
            this.DialogOkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogOkButton.Location = new System.Drawing.Point(156, 146);
            this.DialogOkButton.Name = "DialogOkButton";
            this.DialogOkButton.Size = new System.Drawing.Size(75, 23);
            this.DialogOkButton.TabIndex = 5;
            this.DialogOkButton.Text = "OK";
            this.DialogOkButton.UseVisualStyleBackColor = true;
            this.DialogOkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // DialogCancelButton
            // 
            this.DialogCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogCancelButton.Location = new System.Drawing.Point(237, 146);
            this.DialogCancelButton.Name = "DialogCancelButton";
            this.DialogCancelButton.Size = new System.Drawing.Size(75, 23);
            this.DialogCancelButton.TabIndex = 6;
            this.DialogCancelButton.Text = "Cancel";
            this.DialogCancelButton.UseVisualStyleBackColor = true;
            this.DialogCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // GibbsToolExportConflictDialog
            // 
            this.AcceptButton = this.DialogOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.DialogCancelButton;
            this.ClientSize = new System.Drawing.Size(324, 179);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.ToolLabel);
            this.Controls.Add(this.ReplaceRadioButton);
            this.Controls.Add(this.InsertRadioButton);
            this.Controls.Add(this.AddRadioButton);
            this.Controls.Add(this.DialogOkButton);
            this.Controls.Add(this.DialogCancelButton);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GibbsToolExportConflictDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GibbsToolExportConflictDialog";
            this.Load += new System.EventHandler(this.GibbsToolExportConflictDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
