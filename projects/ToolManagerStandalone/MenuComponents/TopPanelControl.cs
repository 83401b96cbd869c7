using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ToolManager.MenuComponents
{
    /// <summary>
    /// The coloured bar at the top of each view: a home button, then the section (Text1) and the
    /// view inside it (Text2), shown as "Text1 > Text2" when both are set.
    /// </summary>
    public class TopPanelControl : UserControl
    {
        private IContainer components;
        private Button HomeButton;
        private Label TitleLabel;

        private string text1 = "";
        private string text2 = "";

        public TopPanelControl()
        {
            InitializeComponent();
        }

        [Category("TopPanelControl")]
        [Description("HomeButtonClick")]
        public event EventHandler<EventArgs> HomeButtonClick;

        /// <summary>
        /// The section name, for example "Tool Management".
        /// </summary>
        [Category("Appearance")]
        [Description("Text1")]
        public string Text1
        {
            get { return text1; }
            set { text1 = value ?? ""; UpdateTitle(); }
        }

        /// <summary>
        /// The view inside the section, for example "Holder Classes". Empty shows Text1 alone.
        /// </summary>
        [Category("Appearance")]
        [Description("Text2")]
        public string Text2
        {
            get { return text2; }
            set { text2 = value ?? ""; UpdateTitle(); }
        }

        private void UpdateTitle()
        {
            TitleLabel.Text = text2.Length == 0 ? text1 : text1 + "  >  " + text2;
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            OnHomeButtonClick(e);
        }

        protected virtual void OnHomeButtonClick(EventArgs e)
        {
            HomeButtonClick?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.HomeButton = new System.Windows.Forms.Button();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // HomeButton
            // 
            this.HomeButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HomeButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HomeButton.ForeColor = System.Drawing.Color.White;
            this.HomeButton.Location = new System.Drawing.Point(0, 0);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new System.Drawing.Size(60, 27);
            this.HomeButton.TabIndex = 0;
            this.HomeButton.Text = "Home";
            this.HomeButton.UseVisualStyleBackColor = false;
            this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.ForeColor = System.Drawing.Color.White;
            this.TitleLabel.Location = new System.Drawing.Point(60, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.TitleLabel.Size = new System.Drawing.Size(763, 27);
            this.TitleLabel.TabIndex = 1;
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TopPanelControl
            // 
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.HomeButton);
            this.Name = "TopPanelControl";
            this.Size = new System.Drawing.Size(823, 27);
            this.ResumeLayout(false);
        }
    }
}
