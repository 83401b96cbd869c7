using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ToolManager.Windows
{
    partial class TMiQ_Fixtures
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip1 = new ToolTip(this.components);
            this.BtnImport = new Button();
            this.BtnExport = new Button();
            this.btnPrint = new Button();
            this.pnlTopMenu = new Panel();
            this.favoriteComboBox = new ComboBox();
            this.tblLayoutPanel2 = new TableLayoutPanel();
            this.tblButtonLayout = new TableLayoutPanel();
            this.toolsBindingSource = new BindingSource(this.components);
            this.fendaVo_DBDataSet = new ToolManager.FendaVo_DBDataSet();
            this.toolsTableAdapter = new ToolManager.FendaVo_DBDataSetTableAdapters.GetToolsTableAdapter();
            this.pnlFixtureDataTable = new Panel();
            this.tabCtrlFixtures = new TabControl();
            this.Fixtures = new TabPage();
            this.Assemblies = new TabPage();
            this.pnlFixtAssyDataTable = new Panel();
            this.pnlTopMenu.SuspendLayout();
            this.tblLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.toolsBindingSource)).BeginInit();
            ((ISupportInitialize)(this.fendaVo_DBDataSet)).BeginInit();
            this.tabCtrlFixtures.SuspendLayout();
            this.Fixtures.SuspendLayout();
            this.Assemblies.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnImport
            // 
            this.BtnImport.BackColor = SystemColors.Control;
            this.managedHelp.SetBalloonText(this.BtnImport, "Import from Gibbs");
            this.BtnImport.Dock = DockStyle.Fill;
            this.BtnImport.FlatAppearance.BorderSize = 0;
            this.BtnImport.FlatStyle = FlatStyle.Flat;
            this.BtnImport.Image = bribeTix.Properties.Resources.Import;
            this.BtnImport.Location = new Point(135, 3);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new Size(38, 37);
            this.BtnImport.TabIndex = 5;
            this.toolTip1.SetToolTip(this.BtnImport, "Import from Gibbs");
            this.managedHelp.SetToolTipText(this.BtnImport, "Import from Gibbs");
            this.BtnImport.UseVisualStyleBackColor = false;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // BtnExport
            // 
            this.BtnExport.BackColor = SystemColors.Control;
            this.managedHelp.SetBalloonText(this.BtnExport, "Export to Gibbs");
            this.BtnExport.Dock = DockStyle.Fill;
            this.BtnExport.FlatAppearance.BorderSize = 0;
            this.BtnExport.FlatStyle = FlatStyle.Flat;
            this.BtnExport.Image = bribeTix.Properties.Resources.Export;
            this.BtnExport.Location = new Point(91, 3);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new Size(38, 37);
            this.BtnExport.TabIndex = 4;
            this.toolTip1.SetToolTip(this.BtnExport, "Export to Gibbs");
            this.managedHelp.SetToolTipText(this.BtnExport, "Export to Gibbs");
            this.BtnExport.UseVisualStyleBackColor = false;
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = SystemColors.Control;
            this.managedHelp.SetBalloonText(this.btnPrint, "Print");
            this.btnPrint.Dock = DockStyle.Fill;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.Image = bribeTix.Properties.Resources.Print;
            this.btnPrint.Location = new Point(3, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(38, 37);
            this.btnPrint.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnPrint, "Print");
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlTopMenu
            // 
            this.pnlTopMenu.Controls.Add(this.favoriteComboBox);
            this.pnlTopMenu.Controls.Add(this.tblLayoutPanel2);
            this.pnlTopMenu.Controls.Add(this.tblButtonLayout);
            this.pnlTopMenu.Dock = DockStyle.Top;
            this.pnlTopMenu.Location = new Point(0, 0);
            this.pnlTopMenu.Name = "pnlTopMenu";
            this.pnlTopMenu.Size = new Size(564, 43);
            this.pnlTopMenu.TabIndex = 11;
            // 
            // favoriteComboBox
            // 
            this.favoriteComboBox.FormattingEnabled = true;
            this.favoriteComboBox.Location = new Point(212, 3);
            this.favoriteComboBox.Name = "favoriteComboBox";
            this.favoriteComboBox.Size = new Size(175, 21);
            this.favoriteComboBox.TabIndex = 0;
            this.favoriteComboBox.DropDown += new System.EventHandler(this.favoriteComboBox_DropDown);
            this.favoriteComboBox.SelectedValueChanged += new System.EventHandler(this.favoriteComboBox_SelectedValueChanged);
            // 
            // tblLayoutPanel2
            // 
            this.tblLayoutPanel2.ColumnCount = 4;
            this.tblLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 44F));
            this.tblLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 44F));
            this.tblLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 44F));
            this.tblLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 44F));
            this.tblLayoutPanel2.Controls.Add(this.btnPrint, 0, 0);
            this.tblLayoutPanel2.Controls.Add(this.BtnImport, 3, 0);
            this.tblLayoutPanel2.Controls.Add(this.BtnExport, 2, 0);
            this.tblLayoutPanel2.Dock = DockStyle.Right;
            this.tblLayoutPanel2.Location = new Point(390, 0);
            this.tblLayoutPanel2.Name = "tblLayoutPanel2";
            this.tblLayoutPanel2.RowCount = 1;
            this.tblLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblLayoutPanel2.Size = new Size(174, 43);
            this.tblLayoutPanel2.TabIndex = 3;
            // 
            // tblButtonLayout
            // 
            this.tblButtonLayout.BackColor = SystemColors.Control;
            this.tblButtonLayout.ColumnCount = 8;
            this.tblButtonLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 43F));
            this.tblButtonLayout.Location = new Point(0, 0);
            this.tblButtonLayout.Margin = new Padding(0);
            this.tblButtonLayout.MinimumSize = new Size(0, 41);
            this.tblButtonLayout.Name = "tblButtonLayout";
            this.tblButtonLayout.RowCount = 1;
            this.tblButtonLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblButtonLayout.Size = new Size(209, 41);
            this.tblButtonLayout.TabIndex = 2;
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
            // pnlFixtureDataTable
            // 
            this.pnlFixtureDataTable.Dock = DockStyle.Fill;
            this.pnlFixtureDataTable.Location = new Point(3, 3);
            this.pnlFixtureDataTable.Name = "pnlFixtureDataTable";
            this.pnlFixtureDataTable.Size = new Size(550, 378);
            this.pnlFixtureDataTable.TabIndex = 12;
            // 
            // tabCtrlFixtures
            // 
            this.tabCtrlFixtures.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.tabCtrlFixtures.Controls.Add(this.Fixtures);
            this.tabCtrlFixtures.Controls.Add(this.Assemblies);
            this.tabCtrlFixtures.Location = new Point(0, 44);
            this.tabCtrlFixtures.Name = "tabCtrlFixtures";
            this.tabCtrlFixtures.SelectedIndex = 0;
            this.tabCtrlFixtures.Size = new Size(564, 410);
            this.tabCtrlFixtures.TabIndex = 13;
            this.tabCtrlFixtures.SelectedIndexChanged += new System.EventHandler(this.tabCtrlFixtures_SelectedIndexChanged);
            this.tabCtrlFixtures.TabIndexChanged += new System.EventHandler(this.tabCtrlFixtures_TabIndexChanged);
            // 
            // Fixtures
            // 
            this.Fixtures.Controls.Add(this.pnlFixtureDataTable);
            this.Fixtures.Location = new Point(4, 22);
            this.Fixtures.Name = "Fixtures";
            this.Fixtures.Padding = new Padding(3);
            this.Fixtures.Size = new Size(556, 384);
            this.Fixtures.TabIndex = 0;
            this.Fixtures.Text = "Fixtures";
            this.Fixtures.UseVisualStyleBackColor = true;
            // 
            // Assemblies
            // 
            this.Assemblies.Controls.Add(this.pnlFixtAssyDataTable);
            this.Assemblies.Location = new Point(4, 22);
            this.Assemblies.Name = "Assemblies";
            this.Assemblies.Padding = new Padding(3);
            this.Assemblies.Size = new Size(556, 384);
            this.Assemblies.TabIndex = 1;
            this.Assemblies.Text = "Fixture Assemblies";
            this.Assemblies.UseVisualStyleBackColor = true;
            // 
            // pnlFixtAssyDataTable
            // 
            this.pnlFixtAssyDataTable.Dock = DockStyle.Fill;
            this.pnlFixtAssyDataTable.Location = new Point(3, 3);
            this.pnlFixtAssyDataTable.Name = "pnlFixtAssyDataTable";
            this.pnlFixtAssyDataTable.Size = new Size(550, 378);
            this.pnlFixtAssyDataTable.TabIndex = 0;
            // 
            // TMiQ_Fixtures
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.managedHelp.SetBalloonText(this, "FendaVo");
            this.ClientSize = new Size(564, 454);
            this.Controls.Add(this.tabCtrlFixtures);
            this.Controls.Add(this.pnlTopMenu);
            this.MinimumSize = new Size(300, 100);
            this.Name = "TMiQ_Fixtures";
            this.Text = "FendaVo - Fixtures";
            this.toolTip1.SetToolTip(this, "FendaVo");
            this.managedHelp.SetToolTipText(this, "FendaVo");
            this.FormClosing += new FormClosingEventHandler(this.TMiQ_Tools_FormClosing);
            this.Load += new System.EventHandler(this.TMiQ_Tools_Load);
            this.pnlTopMenu.ResumeLayout(false);
            this.tblLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.toolsBindingSource)).EndInit();
            ((ISupportInitialize)(this.fendaVo_DBDataSet)).EndInit();
            this.tabCtrlFixtures.ResumeLayout(false);
            this.Fixtures.ResumeLayout(false);
            this.Assemblies.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ToolTip toolTip1;
        private ToolManager.FendaVo_DBDataSet fendaVo_DBDataSet;
        private BindingSource toolsBindingSource;
        private ToolManager.FendaVo_DBDataSetTableAdapters.GetToolsTableAdapter toolsTableAdapter;
        private Panel pnlTopMenu;
        private TableLayoutPanel tblButtonLayout;
        private TableLayoutPanel tblLayoutPanel2;
        private Button BtnImport;
        private Button BtnExport;
        private Panel pnlFixtureDataTable;
        private Button btnPrint;
        private TabControl tabCtrlFixtures;
        private TabPage Fixtures;
        private TabPage Assemblies;
        private Panel pnlFixtAssyDataTable;
        private ComboBox favoriteComboBox;
    }
}
