namespace ToolManager.Windows
{
    partial class TMiQ_Tool
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolTip toolTip1;
        private ToolManager.FendaVo_DBDataSet fendaVo_DBDataSet;
        private System.Windows.Forms.BindingSource toolsBindingSource;
        private ToolManager.FendaVo_DBDataSetTableAdapters.GetToolsTableAdapter toolsTableAdapter;
        private System.Windows.Forms.Panel pnlTopMenu;
        
        private System.Windows.Forms.Button btnBroachTools;
        private System.Windows.Forms.Button btnProbeTools;
        private System.Windows.Forms.Button btnMillTools;
        private System.Windows.Forms.Button btnLatheTools;
        private System.Windows.Forms.Button btnHolders;
        private System.Windows.Forms.TableLayoutPanel tblLayoutPanel2;
        private System.Windows.Forms.Button BtnImport;
        private System.Windows.Forms.Button BtnExport;
        private System.Windows.Forms.Button btnGTC;
        private System.Windows.Forms.Panel pnlToolSelectIcons;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TMiQ_Tool));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BtnImport = new System.Windows.Forms.Button();
            this.BtnExport = new System.Windows.Forms.Button();
            this.btnGTC = new System.Windows.Forms.Button();
            this.btnBroachTools = new System.Windows.Forms.Button();
            this.btnProbeTools = new System.Windows.Forms.Button();
            this.btnMillTools = new System.Windows.Forms.Button();
            this.btnLatheTools = new System.Windows.Forms.Button();
            this.btnHolders = new System.Windows.Forms.Button();
            this.btnIntTooling = new System.Windows.Forms.Button();
            this.btnIntToolFixt = new System.Windows.Forms.Button();
            this.buttonExportCSV = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.pnlTopMenu = new System.Windows.Forms.Panel();
            this.pnlButtonLayout = new System.Windows.Forms.TableLayoutPanel();
            this.btnReport = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.favoriteComboBox = new System.Windows.Forms.ComboBox();
            this.tblLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.toolsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fendaVo_DBDataSet = new global::ToolManager.FendaVo_DBDataSet();
            this.toolsTableAdapter = new global::ToolManager.FendaVo_DBDataSetTableAdapters.GetToolsTableAdapter();
            this.pnlToolSelectIcons = new System.Windows.Forms.Panel();
            this.pnlHolderData = new System.Windows.Forms.Panel();
            this.tableDataGridViewHolder = new System.Windows.Forms.TableLayoutPanel();
            this.SpaceHolderPanel = new System.Windows.Forms.Panel();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.pnlTopMenu.SuspendLayout();
            this.pnlButtonLayout.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tblLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fendaVo_DBDataSet)).BeginInit();
            this.tableDataGridViewHolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnImport
            // 
            this.BtnImport.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.BtnImport, "Import from Gibbs");
            this.BtnImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnImport.FlatAppearance.BorderSize = 0;
            this.BtnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnImport.Image = global::bribeTix.Properties.Resources.Import;
            this.BtnImport.Location = new System.Drawing.Point(123, 3);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(34, 37);
            this.BtnImport.TabIndex = 5;
            this.toolTip1.SetToolTip(this.BtnImport, "Import from Gibbs");
            this.managedHelp.SetToolTipText(this.BtnImport, "Import from Gibbs");
            this.BtnImport.UseVisualStyleBackColor = false;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // BtnExport
            // 
            this.BtnExport.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.BtnExport, "Export to Gibbs");
            this.BtnExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnExport.FlatAppearance.BorderSize = 0;
            this.BtnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnExport.Image = global::bribeTix.Properties.Resources.Export;
            this.BtnExport.Location = new System.Drawing.Point(83, 3);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(34, 37);
            this.BtnExport.TabIndex = 4;
            this.toolTip1.SetToolTip(this.BtnExport, "Export to Gibbs");
            this.managedHelp.SetToolTipText(this.BtnExport, "Export to Gibbs");
            this.BtnExport.UseVisualStyleBackColor = false;
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // btnGTC
            // 
            this.btnGTC.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.btnGTC, "Import GTC / MachiningCloud package");
            this.btnGTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGTC.FlatAppearance.BorderSize = 0;
            this.btnGTC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGTC.Image = global::bribeTix.Properties.Resources.Import;
            this.btnGTC.Location = new System.Drawing.Point(163, 3);
            this.btnGTC.Name = "btnGTC";
            this.btnGTC.Size = new System.Drawing.Size(34, 37);
            this.btnGTC.TabIndex = 23;
            this.toolTip1.SetToolTip(this.btnGTC, "Import GTC / MachiningCloud package");
            this.managedHelp.SetToolTipText(this.btnGTC, "Import GTC / MachiningCloud package");
            this.btnGTC.UseVisualStyleBackColor = false;
            this.btnGTC.Click += new System.EventHandler(this.btnGTC_Click);
            // 
            // btnBroachTools
            // 
            this.btnBroachTools.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.btnBroachTools, "Broaching Tools");
            this.btnBroachTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBroachTools.FlatAppearance.BorderSize = 0;
            this.btnBroachTools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBroachTools.Image = ((System.Drawing.Image)(resources.GetObject("btnBroachTools.Image")));
            this.btnBroachTools.Location = new System.Drawing.Point(79, 3);
            this.btnBroachTools.Name = "btnBroachTools";
            this.btnBroachTools.Size = new System.Drawing.Size(32, 34);
            this.btnBroachTools.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnBroachTools, "Broaches");
            this.managedHelp.SetToolTipText(this.btnBroachTools, "Broaches");
            this.btnBroachTools.UseVisualStyleBackColor = false;
            this.btnBroachTools.Click += new System.EventHandler(this.btnBroachTools_Click);
            // 
            // btnProbeTools
            // 
            this.btnProbeTools.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.btnProbeTools, "Probing Tools");
            this.btnProbeTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProbeTools.FlatAppearance.BorderSize = 0;
            this.btnProbeTools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProbeTools.Image = ((System.Drawing.Image)(resources.GetObject("btnProbeTools.Image")));
            this.btnProbeTools.Location = new System.Drawing.Point(117, 3);
            this.btnProbeTools.Name = "btnProbeTools";
            this.btnProbeTools.Size = new System.Drawing.Size(32, 34);
            this.btnProbeTools.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnProbeTools, "Probes");
            this.managedHelp.SetToolTipText(this.btnProbeTools, "Probes");
            this.btnProbeTools.UseVisualStyleBackColor = false;
            this.btnProbeTools.Click += new System.EventHandler(this.btnProbeTools_Click);
            // 
            // btnMillTools
            // 
            this.btnMillTools.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.btnMillTools, "Milling Tools");
            this.btnMillTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMillTools.FlatAppearance.BorderSize = 0;
            this.btnMillTools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMillTools.Image = ((System.Drawing.Image)(resources.GetObject("btnMillTools.Image")));
            this.btnMillTools.Location = new System.Drawing.Point(3, 3);
            this.btnMillTools.Name = "btnMillTools";
            this.btnMillTools.Size = new System.Drawing.Size(32, 34);
            this.btnMillTools.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnMillTools, "Milling Tools");
            this.managedHelp.SetToolTipText(this.btnMillTools, "Milling Tools");
            this.btnMillTools.UseVisualStyleBackColor = false;
            this.btnMillTools.Click += new System.EventHandler(this.btnMillTools_Click);
            // 
            // btnLatheTools
            // 
            this.btnLatheTools.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.btnLatheTools, "Turning Tools");
            this.btnLatheTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLatheTools.FlatAppearance.BorderSize = 0;
            this.btnLatheTools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLatheTools.Image = ((System.Drawing.Image)(resources.GetObject("btnLatheTools.Image")));
            this.btnLatheTools.Location = new System.Drawing.Point(41, 3);
            this.btnLatheTools.Name = "btnLatheTools";
            this.btnLatheTools.Size = new System.Drawing.Size(32, 34);
            this.btnLatheTools.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnLatheTools, "Turning Tools");
            this.managedHelp.SetToolTipText(this.btnLatheTools, "Turning Tools");
            this.btnLatheTools.UseVisualStyleBackColor = false;
            this.btnLatheTools.Click += new System.EventHandler(this.btnLatheTools_Click);
            // 
            // btnHolders
            // 
            this.btnHolders.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.btnHolders, "Holders");
            this.btnHolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHolders.FlatAppearance.BorderSize = 0;
            this.btnHolders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHolders.Image = ((System.Drawing.Image)(resources.GetObject("btnHolders.Image")));
            this.btnHolders.Location = new System.Drawing.Point(155, 3);
            this.btnHolders.Name = "btnHolders";
            this.btnHolders.Size = new System.Drawing.Size(32, 34);
            this.btnHolders.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnHolders, "Tool Holders");
            this.managedHelp.SetToolTipText(this.btnHolders, "Tool Holders");
            this.btnHolders.UseVisualStyleBackColor = false;
            this.btnHolders.Click += new System.EventHandler(this.btnHolders_Click);
            // 
            // btnIntTooling
            // 
            this.btnIntTooling.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.btnIntTooling, "Export to Gibbs");
            this.btnIntTooling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIntTooling.FlatAppearance.BorderSize = 0;
            this.btnIntTooling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIntTooling.Image = global::bribeTix.Properties.Resources.ToolBlockLibrayIcon;
            this.btnIntTooling.Location = new System.Drawing.Point(0, 0);
            this.btnIntTooling.Margin = new System.Windows.Forms.Padding(0);
            this.btnIntTooling.Name = "btnIntTooling";
            this.btnIntTooling.Size = new System.Drawing.Size(40, 43);
            this.btnIntTooling.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnIntTooling, "Tool Block Viewer");
            this.managedHelp.SetToolTipText(this.btnIntTooling, "Tool Block Viewer");
            this.btnIntTooling.UseVisualStyleBackColor = false;
            this.btnIntTooling.Click += new System.EventHandler(this.btnIntTooling_Click);
            // 
            // btnIntToolFixt
            // 
            this.btnIntToolFixt.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.btnIntToolFixt, "Export to Gibbs");
            this.btnIntToolFixt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIntToolFixt.FlatAppearance.BorderSize = 0;
            this.btnIntToolFixt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIntToolFixt.Image = global::bribeTix.Properties.Resources.IntToolFixtIcon;
            this.btnIntToolFixt.Location = new System.Drawing.Point(40, 0);
            this.btnIntToolFixt.Margin = new System.Windows.Forms.Padding(0);
            this.btnIntToolFixt.Name = "btnIntToolFixt";
            this.btnIntToolFixt.Size = new System.Drawing.Size(40, 43);
            this.btnIntToolFixt.TabIndex = 19;
            this.toolTip1.SetToolTip(this.btnIntToolFixt, "Int Tool Fixture Viewer");
            this.managedHelp.SetToolTipText(this.btnIntToolFixt, "Int Tool Fixture Viewer");
            this.btnIntToolFixt.UseVisualStyleBackColor = false;
            this.btnIntToolFixt.Click += new System.EventHandler(this.btnIntToolFixt_Click);
            // 
            // buttonExportCSV
            // 
            this.buttonExportCSV.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.buttonExportCSV, "Import from Gibbs");
            this.buttonExportCSV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonExportCSV.FlatAppearance.BorderSize = 0;
            this.buttonExportCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportCSV.Image = global::bribeTix.Properties.Resources.ExportAll;
            this.buttonExportCSV.Location = new System.Drawing.Point(203, 3);
            this.buttonExportCSV.Name = "buttonExportCSV";
            this.buttonExportCSV.Size = new System.Drawing.Size(34, 37);
            this.buttonExportCSV.TabIndex = 20;
            this.toolTip1.SetToolTip(this.buttonExportCSV, "Export to CSV");
            this.managedHelp.SetToolTipText(this.buttonExportCSV, "Export to CSV");
            this.buttonExportCSV.UseVisualStyleBackColor = false;
            this.buttonExportCSV.Click += new System.EventHandler(this.buttonExportCSV_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.buttonPrint, "Import from Gibbs");
            this.buttonPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPrint.FlatAppearance.BorderSize = 0;
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrint.Image = global::bribeTix.Properties.Resources.Print;
            this.buttonPrint.Location = new System.Drawing.Point(243, 3);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(34, 37);
            this.buttonPrint.TabIndex = 21;
            this.toolTip1.SetToolTip(this.buttonPrint, "Print");
            this.managedHelp.SetToolTipText(this.buttonPrint, "Print");
            this.buttonPrint.UseVisualStyleBackColor = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.buttonRefresh, "Import from Gibbs");
            this.buttonRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRefresh.FlatAppearance.BorderSize = 0;
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.Image = global::bribeTix.Properties.Resources.Refresh1;
            this.buttonRefresh.Location = new System.Drawing.Point(283, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(34, 37);
            this.buttonRefresh.TabIndex = 22;
            this.toolTip1.SetToolTip(this.buttonRefresh, "Refresh");
            this.managedHelp.SetToolTipText(this.buttonRefresh, "Refresh");
            this.buttonRefresh.UseVisualStyleBackColor = false;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // pnlTopMenu
            // 
            this.pnlTopMenu.Controls.Add(this.pnlButtonLayout);
            this.pnlTopMenu.Controls.Add(this.tblLayoutPanel2);
            this.pnlTopMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlTopMenu.Name = "pnlTopMenu";
            this.pnlTopMenu.Size = new System.Drawing.Size(857, 43);
            this.pnlTopMenu.TabIndex = 11;
            // 
            // pnlButtonLayout
            // 
            this.pnlButtonLayout.ColumnCount = 7;
            this.pnlButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.pnlButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.pnlButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.pnlButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.pnlButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.pnlButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.pnlButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.pnlButtonLayout.Controls.Add(this.btnReport, 5, 0);
            this.pnlButtonLayout.Controls.Add(this.btnHolders, 4, 0);
            this.pnlButtonLayout.Controls.Add(this.btnProbeTools, 3, 0);
            this.pnlButtonLayout.Controls.Add(this.btnBroachTools, 2, 0);
            this.pnlButtonLayout.Controls.Add(this.panel1, 6, 0);
            this.pnlButtonLayout.Controls.Add(this.btnLatheTools, 1, 0);
            this.pnlButtonLayout.Controls.Add(this.btnMillTools, 0, 0);
            this.pnlButtonLayout.Location = new System.Drawing.Point(0, 0);
            this.pnlButtonLayout.Name = "pnlButtonLayout";
            this.pnlButtonLayout.RowCount = 1;
            this.pnlButtonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlButtonLayout.Size = new System.Drawing.Size(357, 40);
            this.pnlButtonLayout.TabIndex = 20;
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.btnReport, "Report");
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReport.FlatAppearance.BorderSize = 0;
            this.btnReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReport.Image = global::bribeTix.Properties.Resources.Report;
            this.btnReport.Location = new System.Drawing.Point(193, 3);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(44, 34);
            this.btnReport.TabIndex = 6;
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.favoriteComboBox);
            this.panel1.Location = new System.Drawing.Point(243, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(110, 34);
            this.panel1.TabIndex = 9;
            // 
            // favoriteComboBox
            // 
            this.favoriteComboBox.FormattingEnabled = true;
            this.favoriteComboBox.Location = new System.Drawing.Point(3, 8);
            this.favoriteComboBox.Name = "favoriteComboBox";
            this.favoriteComboBox.Size = new System.Drawing.Size(102, 21);
            this.favoriteComboBox.TabIndex = 21;
            this.favoriteComboBox.DropDown += new System.EventHandler(this.favoriteComboBox_DropDown);
            this.favoriteComboBox.SelectedValueChanged += new System.EventHandler(this.favoriteComboBox_SelectedValueChanged);
            // 
            // tblLayoutPanel2
            // 
            this.tblLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tblLayoutPanel2.AutoSize = true;
            this.tblLayoutPanel2.ColumnCount = 8;
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblLayoutPanel2.Controls.Add(this.buttonRefresh, 7, 0);
            this.tblLayoutPanel2.Controls.Add(this.buttonPrint, 6, 0);
            this.tblLayoutPanel2.Controls.Add(this.buttonExportCSV, 5, 0);
            this.tblLayoutPanel2.Controls.Add(this.btnGTC, 4, 0);
            this.tblLayoutPanel2.Controls.Add(this.BtnImport, 3, 0);
            this.tblLayoutPanel2.Controls.Add(this.BtnExport, 2, 0);
            this.tblLayoutPanel2.Controls.Add(this.btnIntTooling, 0, 0);
            this.tblLayoutPanel2.Controls.Add(this.btnIntToolFixt, 1, 0);
            this.tblLayoutPanel2.Location = new System.Drawing.Point(535, 0);
            this.tblLayoutPanel2.MaximumSize = new System.Drawing.Size(320, 43);
            this.tblLayoutPanel2.Name = "tblLayoutPanel2";
            this.tblLayoutPanel2.RowCount = 1;
            this.tblLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tblLayoutPanel2.Size = new System.Drawing.Size(320, 43);
            this.tblLayoutPanel2.TabIndex = 3;
            // 
            // toolsBindingSource
            // 
            this.toolsBindingSource.DataMember = "GetTools";
            this.toolsBindingSource.DataSource = this.fendaVo_DBDataSet;
            // 
            // fendaVo_DBDataSet
            // 
            this.fendaVo_DBDataSet.DataSetName = "FendaVo_DBDataSet";
            this.fendaVo_DBDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolsTableAdapter
            // 
            this.toolsTableAdapter.ClearBeforeFill = true;
            // 
            // pnlToolSelectIcons
            // 
            this.pnlToolSelectIcons.Location = new System.Drawing.Point(243, 47);
            this.pnlToolSelectIcons.Name = "pnlToolSelectIcons";
            this.pnlToolSelectIcons.Size = new System.Drawing.Size(480, 480);
            this.pnlToolSelectIcons.TabIndex = 18;
            // 
            // pnlHolderData
            // 
            this.pnlHolderData.Location = new System.Drawing.Point(22, 343);
            this.pnlHolderData.Name = "pnlHolderData";
            this.pnlHolderData.Size = new System.Drawing.Size(200, 100);
            this.pnlHolderData.TabIndex = 19;
            // 
            // tableDataGridViewHolder
            // 
            this.tableDataGridViewHolder.ColumnCount = 1;
            this.tableDataGridViewHolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableDataGridViewHolder.Controls.Add(this.SpaceHolderPanel, 0, 0);
            this.tableDataGridViewHolder.Location = new System.Drawing.Point(3, 44);
            this.tableDataGridViewHolder.Name = "tableDataGridViewHolder";
            this.tableDataGridViewHolder.RowCount = 2;
            this.tableDataGridViewHolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableDataGridViewHolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableDataGridViewHolder.Size = new System.Drawing.Size(200, 218);
            this.tableDataGridViewHolder.TabIndex = 17;
            this.tableDataGridViewHolder.Visible = false;
            // 
            // SpaceHolderPanel
            // 
            this.SpaceHolderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpaceHolderPanel.Location = new System.Drawing.Point(3, 3);
            this.SpaceHolderPanel.Name = "SpaceHolderPanel";
            this.SpaceHolderPanel.Size = new System.Drawing.Size(194, 39);
            this.SpaceHolderPanel.TabIndex = 19;
            // 
            // BottomToolStripPanel
            // 
            this.BottomToolStripPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomToolStripPanel.Location = new System.Drawing.Point(0, 34);
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.BottomToolStripPanel.Size = new System.Drawing.Size(32, 0);
            // 
            // TopToolStripPanel
            // 
            this.TopToolStripPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.TopToolStripPanel.Size = new System.Drawing.Size(32, 0);
            // 
            // RightToolStripPanel
            // 
            this.RightToolStripPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightToolStripPanel.Location = new System.Drawing.Point(32, 0);
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.RightToolStripPanel.Size = new System.Drawing.Size(0, 34);
            // 
            // LeftToolStripPanel
            // 
            this.LeftToolStripPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.LeftToolStripPanel.Size = new System.Drawing.Size(0, 34);
            // 
            // ContentPanel
            // 
            this.ContentPanel.Size = new System.Drawing.Size(32, 34);
            // 
            // TMiQ_Tool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.managedHelp.SetBalloonText(this, "FendaVo");
            this.ClientSize = new System.Drawing.Size(857, 887);
            this.Controls.Add(this.pnlHolderData);
            this.Controls.Add(this.pnlToolSelectIcons);
            this.Controls.Add(this.pnlTopMenu);
            this.Controls.Add(this.tableDataGridViewHolder);
            this.MinimumSize = new System.Drawing.Size(720, 100);
            this.Name = "TMiQ_Tool";
            this.Text = "FendaVo - Tools and Holders";
            this.toolTip1.SetToolTip(this, "FendaVo");
            this.managedHelp.SetToolTipText(this, "FendaVo");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TMiQ_Tools_FormClosing);
            this.Load += new System.EventHandler(this.TMiQ_Tools_Load);
            this.SizeChanged += new System.EventHandler(this.TMiQ_Tool_SizeChanged);
            this.pnlTopMenu.ResumeLayout(false);
            this.pnlTopMenu.PerformLayout();
            this.pnlButtonLayout.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tblLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fendaVo_DBDataSet)).EndInit();
            this.tableDataGridViewHolder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableDataGridViewHolder;
        private System.Windows.Forms.Panel pnlHolderData;
        private System.Windows.Forms.TableLayoutPanel pnlButtonLayout;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.ComboBox favoriteComboBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel SpaceHolderPanel;
        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;
        private System.Windows.Forms.Button btnIntTooling;
        private System.Windows.Forms.Button btnIntToolFixt;
        private System.Windows.Forms.Button buttonExportCSV;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonRefresh;

        [System.Runtime.InteropServices.DllImport("virtual.exe", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "gc_GetSelToolIndexList")]
        public static extern int gc_GetSelToolIndexList(int[] listOfIndexes);
        [System.Runtime.InteropServices.DllImport("virtual.exe", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "gc_GetNumSelTools")]
        public static extern int gc_GetNumSelTools(out int numOfSelTools);
    }
}
