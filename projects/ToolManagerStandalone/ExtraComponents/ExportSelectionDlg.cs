using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ToolManager.Lang;

namespace ToolManager.ExtraComponents
{
    /// <summary>
    /// Asks whether only the selected rows or all rows of the grid are exported. ShowDialog
    /// returns Yes for the selected rows, No for all rows and Cancel to stop.
    /// </summary>
    public class ExportSelectionDlg : Form
    {
        private IContainer components;
        private Label MessageLabel;
        private Button SelectedButton;
        private Button AllButton;
        private Button DialogCancelButton;

        public ExportSelectionDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the dialog is first shown and replaces the designer texts, which are only
        /// the key names, with the strings of the current language.
        /// </summary>
        private void ExportSelectionDlg_Load(object sender, EventArgs e)
        {
            Text = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Export);
            MessageLabel.Text = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Export_Option);
            SelectedButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Export_Selected);
            AllButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Export_All);
            DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);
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
        /// Each button closes the dialog with its own DialogResult. Enter picks SelectedButton
        /// (Yes), while Esc or closing the window gives Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.MessageLabel = new System.Windows.Forms.Label();
            this.SelectedButton = new System.Windows.Forms.Button();
            this.AllButton = new System.Windows.Forms.Button();
            this.DialogCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.Location = new System.Drawing.Point(12, 9);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(336, 45);
            this.MessageLabel.TabIndex = 0;
            this.MessageLabel.Text = "Inf_Select_Export_Option";
            // 
            // SelectedButton
            // 
            this.SelectedButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.SelectedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectedButton.Location = new System.Drawing.Point(12, 62);
            this.SelectedButton.Name = "SelectedButton";
            this.SelectedButton.Size = new System.Drawing.Size(108, 25);
            this.SelectedButton.TabIndex = 1;
            this.SelectedButton.Text = "Export_Selected";
            this.SelectedButton.UseVisualStyleBackColor = true;
            // 
            // AllButton
            // 
            this.AllButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.AllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AllButton.Location = new System.Drawing.Point(126, 62);
            this.AllButton.Name = "AllButton";
            this.AllButton.Size = new System.Drawing.Size(108, 25);
            this.AllButton.TabIndex = 2;
            this.AllButton.Text = "Export_All";
            this.AllButton.UseVisualStyleBackColor = true;
            // 
            // DialogCancelButton
            // 
            this.DialogCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.DialogCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogCancelButton.Location = new System.Drawing.Point(240, 62);
            this.DialogCancelButton.Name = "DialogCancelButton";
            this.DialogCancelButton.Size = new System.Drawing.Size(108, 25);
            this.DialogCancelButton.TabIndex = 3;
            this.DialogCancelButton.Text = "Cancel";
            this.DialogCancelButton.UseVisualStyleBackColor = true;
            // 
            // ExportSelectionDlg
            // 
            this.AcceptButton = this.SelectedButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.DialogCancelButton;
            this.ClientSize = new System.Drawing.Size(360, 97);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.SelectedButton);
            this.Controls.Add(this.AllButton);
            this.Controls.Add(this.DialogCancelButton);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportSelectionDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Head_Export";
            this.Load += new System.EventHandler(this.ExportSelectionDlg_Load);
            this.ResumeLayout(false);
        }
    }
}
