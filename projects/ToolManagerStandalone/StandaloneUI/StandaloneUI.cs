using System;
using System.Windows.Forms;
using ToolManager.Lang;
using ToolManager.Product;
using ToolManager.Windows;

namespace ToolManager.StandaloneUI
{
    /// <summary>
    /// The main window of the standalone program: the menu that
    /// <see cref="Languages.ToolManagerLabels"/> names over the <see cref="MainWindow"/>.
    /// </summary>
    public class StandaloneUI : Form
    {
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem quitToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem newRowToolStripMenuItem;
        private ToolStripMenuItem deleteRowToolStripMenuItem;
        private ToolStripMenuItem duplicateRowToolStripMenuItem;
        private ToolStripMenuItem preferencesToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private MainWindow mainWindow;

        /// <summary>
        /// True when the program runs on a licence of the licence server; closing the window
        /// gives that licence back.
        /// </summary>
        public bool IsNetworkLicense { get; set; }

        public StandaloneUI()
        {
            InitializeComponent();
        }

        private static string Label(Languages.ToolManagerLabels label)
        {
            return Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)label);
        }

        private void StandaloneUI_Load(object sender, EventArgs e)
        {
            fileToolStripMenuItem.Text = Label(Languages.ToolManagerLabels.File);
            exportToolStripMenuItem.Text = Label(Languages.ToolManagerLabels.Export);
            printToolStripMenuItem.Text = Label(Languages.ToolManagerLabels.Print);
            quitToolStripMenuItem.Text = Label(Languages.ToolManagerLabels.Quit);
            editToolStripMenuItem.Text = Label(Languages.ToolManagerLabels.Edit);
            newRowToolStripMenuItem.Text = Label(Languages.ToolManagerLabels.New_Row);
            deleteRowToolStripMenuItem.Text = Label(Languages.ToolManagerLabels.Delete_Row);
            duplicateRowToolStripMenuItem.Text = Label(Languages.ToolManagerLabels.Duplicate_Row);
            preferencesToolStripMenuItem.Text = Label(Languages.ToolManagerLabels.Preferences);
            helpToolStripMenuItem.Text = Label(Languages.ToolManagerLabels.Help);
            aboutToolStripMenuItem.Text = Label(Languages.ToolManagerLabels.About);
            mainWindow_StateChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The window title names the screen that is shown.
        /// </summary>
        private void mainWindow_StateChanged(object sender, EventArgs e)
        {
            Languages.ToolManagerLabels screen;
            switch (mainWindow.State)
            {
                case MainWindow.ToolManagerStates.Tools_Tools:
                    screen = Languages.ToolManagerLabels.Tool_Mng;
                    break;
                case MainWindow.ToolManagerStates.Tools_Holders:
                    screen = Languages.ToolManagerLabels.Holder_Mng;
                    break;
                case MainWindow.ToolManagerStates.Tools_HolderClasses:
                    screen = Languages.ToolManagerLabels.Holder_class_Mng;
                    break;
                case MainWindow.ToolManagerStates.Fixtures_Fixtures:
                    screen = Languages.ToolManagerLabels.Fixture_Mng;
                    break;
                case MainWindow.ToolManagerStates.Fixtures_FixtureAssemblies:
                    screen = Languages.ToolManagerLabels.Fixture_Assembly_Mng;
                    break;
                case MainWindow.ToolManagerStates.Suppliers:
                    screen = Languages.ToolManagerLabels.Supplier_Mng;
                    break;
                default:
                    Text = Label(Languages.ToolManagerLabels.Title);
                    return;
            }
            Text = Label(Languages.ToolManagerLabels.Title) + " - " + Label(screen);
        }

        private void StandaloneUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // saves the table that is shown
            mainWindow.Close();
        }

        private void StandaloneUI_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A network licence is held by the open connection to the licence server.
            if (IsNetworkLicense)
            {
                LicenseServer.GetLicenseServer().DisconnectFromServer();
            }
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainWindow = new ToolManager.Windows.MainWindow();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolStripMenuItem,
            this.printToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.mainWindow.exportToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.mainWindow.printToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newRowToolStripMenuItem,
            this.deleteRowToolStripMenuItem,
            this.duplicateRowToolStripMenuItem,
            this.preferencesToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // newRowToolStripMenuItem
            // 
            this.newRowToolStripMenuItem.Name = "newRowToolStripMenuItem";
            this.newRowToolStripMenuItem.Text = "New Row";
            this.newRowToolStripMenuItem.Click += new System.EventHandler(this.mainWindow.addRowToolStripMenuItem_Click);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Text = "Delete Row";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.mainWindow.deleteRowToolStripMenuItem_Click);
            // 
            // duplicateRowToolStripMenuItem
            // 
            this.duplicateRowToolStripMenuItem.Name = "duplicateRowToolStripMenuItem";
            this.duplicateRowToolStripMenuItem.Text = "Duplicate Row";
            this.duplicateRowToolStripMenuItem.Click += new System.EventHandler(this.mainWindow.duplicateRowToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Text = "Preferences";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.mainWindow.preferencesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.mainWindow.aboutToolStripMenuItem_Click);
            // 
            // mainWindow
            // 
            this.mainWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainWindow.Name = "mainWindow";
            this.mainWindow.StandAlone = true;
            this.mainWindow.TabIndex = 1;
            this.mainWindow.StateChanged += new System.EventHandler<System.EventArgs>(this.mainWindow_StateChanged);
            // 
            // StandaloneUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.mainWindow);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "StandaloneUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StandaloneUI";
            this.Load += new System.EventHandler(this.StandaloneUI_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StandaloneUI_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StandaloneUI_FormClosed);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
