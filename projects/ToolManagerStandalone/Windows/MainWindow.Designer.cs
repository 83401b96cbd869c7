using ToolManager.MenuComponents;

namespace ToolManager.Windows
{
    partial class MainWindow
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ToolManager.MenuComponents.TopMenuControl TopMenu;
        private SideMenuControl SideMenu;
        private ToolManager.Windows.DefaultControl defaultControl;
        private ToolManager.Windows.ToolDefaultControl defaultToolControl;
        private ToolManager.Windows.ToolManagementControl toolManager;
        private ToolManager.Windows.HolderManagementControl holderManager;
        private ToolManager.Windows.HolderClassesManagementControl holderClassesManager;
        private ToolManager.Windows.FixtureDefaultControl defaultFixtureControl;
        private ToolManager.Windows.FixtureManagementControl fixtureManagement;
        private ToolManager.Windows.FixtureAssembliesManagementControl fixtureAssembliesManagement;
        private ToolManager.Windows.SupplierManagementControl supplierManagement;

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            SideMenu = new SideMenuControl();
            TopMenu = new ToolManager.MenuComponents.TopMenuControl();
            supplierManagement = new ToolManager.Windows.SupplierManagementControl();
            fixtureAssembliesManagement = new ToolManager.Windows.FixtureAssembliesManagementControl();
            fixtureManagement = new ToolManager.Windows.FixtureManagementControl();
            defaultFixtureControl = new ToolManager.Windows.FixtureDefaultControl();
            holderClassesManager = new ToolManager.Windows.HolderClassesManagementControl();
            holderManager = new ToolManager.Windows.HolderManagementControl();
            toolManager = new ToolManager.Windows.ToolManagementControl();
            defaultToolControl = new ToolManager.Windows.ToolDefaultControl();
            defaultControl = new ToolManager.Windows.DefaultControl();
            SuspendLayout();
            // 
            // SideMenu
            // 
            SideMenu.BackColor = System.Drawing.Color.White;
            SideMenu.Dock = System.Windows.Forms.DockStyle.Left;
            SideMenu.ImportEnabled = false;
            SideMenu.GibbsEnabled = false;
            SideMenu.Location = new System.Drawing.Point(0, 84);
            SideMenu.MenuState = SideMenuControl.MenuStates.Tools_Tools;
            SideMenu.Name = "SideMenu";
            SideMenu.Size = new System.Drawing.Size(195, 684);
            SideMenu.TabIndex = 1;
            SideMenu.ToolButtonClick += SideMenu_ToolButtonClick;
            SideMenu.HolderButtonClick += SideMenu_HolderButtonClick;
            SideMenu.HolderClassButtonClick += SideMenu_HolderClassButtonClick;
            SideMenu.FixtureButtonClick += SideMenu_FixtureButtonClick;
            SideMenu.FixtureAssembliesButtonClick += SideMenu_FixtureAssembliesButtonClick;
            // 
            // TopMenu
            // 
            TopMenu.BackColor = System.Drawing.Color.White;
            TopMenu.Dock = System.Windows.Forms.DockStyle.Top;
            TopMenu.Location = new System.Drawing.Point(0, 0);
            TopMenu.Name = "TopMenu";
            TopMenu.Size = new System.Drawing.Size(1024, 84);
            TopMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            TopMenu.AutoSize = true;
            TopMenu.TabIndex = 0;
            TopMenu.ToolButtonClick += TopMenu_ToolButtonClick;
            TopMenu.FixtureButtonClick += TopMenu_FixtureButtonClick;
            TopMenu.SupplierButtonClick += TopMenu_SupplierButtonClick;
            TopMenu.SettingsButtonClick += TopMenu_SettingsButtonClick;
            // 
            // supplierManagement
            // 
            supplierManagement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            supplierManagement.BackColor = System.Drawing.Color.White;
            supplierManagement.Location = new System.Drawing.Point(195, 84);
            supplierManagement.Name = "supplierManagement";
            supplierManagement.ShowTopPanel = true;
            supplierManagement.Size = new System.Drawing.Size(826, 684);
            supplierManagement.TabIndex = 2;
            supplierManagement.HomeButtonClick += HomeButtonClick;
            // 
            // fixtureAssembliesManagement
            // 
            fixtureAssembliesManagement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            fixtureAssembliesManagement.BackColor = System.Drawing.Color.White;
            fixtureAssembliesManagement.Location = new System.Drawing.Point(195, 84);
            fixtureAssembliesManagement.Name = "fixtureAssembliesManagement";
            fixtureAssembliesManagement.ShowTopPanel = true;
            fixtureAssembliesManagement.Size = new System.Drawing.Size(829, 684);
            fixtureAssembliesManagement.TabIndex = 3;
            fixtureAssembliesManagement.HomeButtonClick += HomeButtonClick;
            // 
            // fixtureManagement
            // 
            fixtureManagement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            fixtureManagement.BackColor = System.Drawing.Color.White;
            fixtureManagement.Location = new System.Drawing.Point(195, 84);
            fixtureManagement.Name = "fixtureManagement";
            fixtureManagement.ShowTopPanel = true;
            fixtureManagement.Size = new System.Drawing.Size(829, 684);
            fixtureManagement.TabIndex = 4;
            fixtureManagement.HomeButtonClick += HomeButtonClick;
            // 
            // defaultFixtureControl
            // 
            defaultFixtureControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            defaultFixtureControl.BackColor = System.Drawing.Color.White;
            defaultFixtureControl.Location = new System.Drawing.Point(195, 84);
            defaultFixtureControl.Name = "defaultFixtureControl";
            defaultFixtureControl.Size = new System.Drawing.Size(829, 684);
            defaultFixtureControl.TabIndex = 5;
            defaultFixtureControl.HomeButtonClick += HomeButtonClick;
            // 
            // holderClassesManager
            // 
            holderClassesManager.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            holderClassesManager.BackColor = System.Drawing.Color.White;
            holderClassesManager.Location = new System.Drawing.Point(195, 84);
            holderClassesManager.Name = "holderClassesManager";
            holderClassesManager.Size = new System.Drawing.Size(826, 684);
            holderClassesManager.TabIndex = 6;
            holderClassesManager.HomeButtonClick += HomeButtonClick;
            // 
            // holderManager
            // 
            holderManager.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            holderManager.BackColor = System.Drawing.Color.White;
            holderManager.Location = new System.Drawing.Point(195, 84);
            holderManager.Name = "holderManager";
            holderManager.ShowTopPanel = true;
            holderManager.Size = new System.Drawing.Size(826, 684);
            holderManager.TabIndex = 7;
            holderManager.HomeButtonClick += HomeButtonClick;
            // 
            // toolManager
            // 
            toolManager.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            toolManager.BackColor = System.Drawing.Color.White;
            toolManager.Location = new System.Drawing.Point(195, 84);
            toolManager.Name = "toolManager";
            toolManager.ShowTopPanel = true;
            toolManager.Size = new System.Drawing.Size(829, 684);
            toolManager.TabIndex = 8;
            toolManager.HomeButtonClick += HomeButtonClick;
            // 
            // defaultToolControl
            // 
            defaultToolControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            defaultToolControl.BackColor = System.Drawing.Color.White;
            defaultToolControl.Location = new System.Drawing.Point(195, 84);
            defaultToolControl.Name = "defaultToolControl";
            defaultToolControl.Size = new System.Drawing.Size(829, 684);
            defaultToolControl.TabIndex = 9;
            defaultToolControl.HomeButtonClick += HomeButtonClick;
            // 
            // defaultControl
            // 
            defaultControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            defaultControl.BackColor = System.Drawing.Color.White;
            defaultControl.Location = new System.Drawing.Point(0, 84);
            defaultControl.Name = "defaultControl";
            defaultControl.Size = new System.Drawing.Size(1024, 684);
            defaultControl.TabIndex = 10;
            defaultControl.HomeButtonClick += HomeButtonClick;
            // 
            // MainWindow
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(SideMenu);
            Controls.Add(TopMenu);
            Controls.Add(toolManager);
            Controls.Add(defaultToolControl);
            Controls.Add(defaultControl);
            Controls.Add(supplierManagement);
            Controls.Add(fixtureAssembliesManagement);
            Controls.Add(fixtureManagement);
            Controls.Add(defaultFixtureControl);
            Controls.Add(holderClassesManager);
            Controls.Add(holderManager);
            DoubleBuffered = true;
            MinimumSize = new System.Drawing.Size(660, 590);
            Name = "MainWindow";
            Size = new System.Drawing.Size(1024, 768);
            Load += MainWindow_Load;
            Disposed += MainWindow_Dispose;
            ResumeLayout(false);
        }
        #endregion
    }
}
