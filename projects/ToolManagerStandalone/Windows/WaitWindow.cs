using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ToolManager.Lang;

namespace ToolManager.Windows
{
    /// <summary>
    /// Modal window shown while a background job (saving the connection settings, backup,
    /// restore) runs. The caller starts its worker, shows this window with ShowDialog, and closes
    /// it from the worker's RunWorkerCompleted. It has no close box, so the user waits for the job.
    /// </summary>
    public class WaitWindow : Form
    {
        private IContainer components;
        private ProgressBar WaitProgressBar;

        public WaitWindow()
        {
            InitializeComponent();
        }

        private void WaitWindow_Load(object sender, EventArgs e)
        {
            // Replaces the fixed "ToolManager" title set in InitializeComponent with the localized
            // title each time the window loads.
            Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Title);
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
        /// Marquee style animates without progress values, so the worker never needs to report
        /// progress to this window.
        /// </summary>
        private void InitializeComponent()
        {
            this.WaitProgressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // WaitProgressBar
            // 
            this.WaitProgressBar.Location = new System.Drawing.Point(12, 18);
            this.WaitProgressBar.MarqueeAnimationSpeed = 30;
            this.WaitProgressBar.Name = "WaitProgressBar";
            this.WaitProgressBar.Size = new System.Drawing.Size(300, 23);
            this.WaitProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.WaitProgressBar.TabIndex = 0;
            // 
            // WaitWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(324, 60);
            this.ControlBox = false;
            this.Controls.Add(this.WaitProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ToolManager";
            this.Load += new System.EventHandler(this.WaitWindow_Load);
            this.ResumeLayout(false);
        }
    }
}
