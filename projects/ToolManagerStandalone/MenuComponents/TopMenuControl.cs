using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ToolManager.Lang;

namespace ToolManager.MenuComponents
{
    /// <summary>
    /// The main menu bar of the standalone window: the sections (tools, fixtures, suppliers),
    /// then print and refresh for the table shown, then the settings. Each button only raises its
    /// event; the main window switches views and connects print and refresh to the current table.
    /// </summary>
    public class TopMenuControl : UserControl
    {
        private IContainer components;
        private FlowLayoutPanel ButtonPanel;
        private Button ToolButton;
        private Button FixtureButton;
        private Button SupplierButton;
        private Label Separator1;
        private Button PrintButton;
        private Button RefreshButton;
        private Label Separator2;
        private Button SettingsButton;

        public TopMenuControl()
        {
            InitializeComponent();
        }

        [Category("TopMenuControl")]
        [Description("ToolButtonClick")]
        public event EventHandler<EventArgs> ToolButtonClick;

        [Category("TopMenuControl")]
        [Description("FixtureButtonClick")]
        public event EventHandler<EventArgs> FixtureButtonClick;

        [Category("TopMenuControl")]
        [Description("SupplierButtonClick")]
        public event EventHandler<EventArgs> SupplierButtonClick;

        [Category("TopMenuControl")]
        [Description("SettingsButtonClick")]
        public event EventHandler<EventArgs> SettingsButtonClick;

        [Category("TopMenuControl")]
        [Description("PrintButtonClick")]
        public event EventHandler<EventArgs> PrintButtonClick;

        [Category("TopMenuControl")]
        [Description("RefreshButtonClick")]
        public event EventHandler<EventArgs> RefreshButtonClick;

        /// <summary>
        /// Sets the button captions in the current language. Called by the main window once the
        /// languages are loaded, and again after a language change.
        /// </summary>
        public void LoadControl()
        {
            // Only button captions change, since the separators carry no text.
            ToolButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Tools_TopMenu);
            FixtureButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Fixtures_TopMenu);
            SupplierButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Suppliers_TopMenu);
            PrintButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Print_TopMenu);
            RefreshButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Refresh_TopMenu);
            SettingsButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Settings_TopMenu);
        }

        private void ToolButton_Click(object sender, EventArgs e)
        {
            // Handlers get this bar as sender, never the inner button.
            ToolButtonClick?.Invoke(this, e);
        }

        private void FixtureButton_Click(object sender, EventArgs e)
        {
            FixtureButtonClick?.Invoke(this, e);
        }

        private void SupplierButton_Click(object sender, EventArgs e)
        {
            SupplierButtonClick?.Invoke(this, e);
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            PrintButtonClick?.Invoke(this, e);
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            RefreshButtonClick?.Invoke(this, e);
        }

        private void SettingsButton_Click(object sender, EventArgs e)
        {
            SettingsButtonClick?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With margins of 6 above and below, 6 + 72 + 6 = 84, which is the panel height and the
        /// MinimumSize height, so the row fills the bar exactly.
        /// </summary>
        private static void SetupButton(Button button, string name, int tabIndex, string text)
        {
            button.BackColor = System.Drawing.Color.White;
            button.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            button.Name = name;
            button.Size = new System.Drawing.Size(96, 72);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = false;
        }

        /// <summary>
        /// A 1 pixel wide label with a background colour draws a vertical rule between the groups.
        /// Its height works out as 10 + 64 + 10 = 84, the bar height.
        /// </summary>
        private static void SetupSeparator(Label separator, string name)
        {
            separator.BackColor = System.Drawing.Color.Gainsboro;
            separator.Margin = new System.Windows.Forms.Padding(8, 10, 8, 10);
            separator.Name = name;
            separator.Size = new System.Drawing.Size(1, 64);
        }

        /// <summary>
        /// The panel neither wraps nor scrolls. Six buttons of 96 + 6 margin and two rules of 1 +
        /// 16, after a padding of 3, take 649 pixels at design scale, and the rest of the 1024
        /// stays empty. Font auto-scaling multiplies these sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ToolButton = new System.Windows.Forms.Button();
            this.FixtureButton = new System.Windows.Forms.Button();
            this.SupplierButton = new System.Windows.Forms.Button();
            this.Separator1 = new System.Windows.Forms.Label();
            this.PrintButton = new System.Windows.Forms.Button();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.Separator2 = new System.Windows.Forms.Label();
            this.SettingsButton = new System.Windows.Forms.Button();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.ToolButton);
            this.ButtonPanel.Controls.Add(this.FixtureButton);
            this.ButtonPanel.Controls.Add(this.SupplierButton);
            this.ButtonPanel.Controls.Add(this.Separator1);
            this.ButtonPanel.Controls.Add(this.PrintButton);
            this.ButtonPanel.Controls.Add(this.RefreshButton);
            this.ButtonPanel.Controls.Add(this.Separator2);
            this.ButtonPanel.Controls.Add(this.SettingsButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonPanel.Location = new System.Drawing.Point(0, 0);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ButtonPanel.Size = new System.Drawing.Size(1024, 84);
            this.ButtonPanel.TabIndex = 0;
            this.ButtonPanel.WrapContents = false;
            // 
            // buttons
            // 
            SetupButton(this.ToolButton, "ToolButton", 0, "Tools");
            this.ToolButton.Click += new System.EventHandler(this.ToolButton_Click);
            SetupButton(this.FixtureButton, "FixtureButton", 1, "Fixtures");
            this.FixtureButton.Click += new System.EventHandler(this.FixtureButton_Click);
            SetupButton(this.SupplierButton, "SupplierButton", 2, "Suppliers");
            this.SupplierButton.Click += new System.EventHandler(this.SupplierButton_Click);
            SetupSeparator(this.Separator1, "Separator1");
            SetupButton(this.PrintButton, "PrintButton", 3, "Print");
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            SetupButton(this.RefreshButton, "RefreshButton", 4, "Refresh");
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            SetupSeparator(this.Separator2, "Separator2");
            SetupButton(this.SettingsButton, "SettingsButton", 5, "Settings");
            this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // TopMenuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ButtonPanel);
            this.MinimumSize = new System.Drawing.Size(0, 84);
            this.Name = "TopMenuControl";
            this.Size = new System.Drawing.Size(1024, 84);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
