/*
 * Builds and runs a supplier management window. The constructor sets the interface language from
 * the config file and uses it for the title, reads the database settings and checks the
 * connection, then gives that connection to the designer's table adapter. It then fills the lower
 * panel with a supplier management control and loads it at once. The Print button hands its click
 * to that control. On closing, the window raises TMiQ_ToolsClosed with the value callers stored
 * through ToolTableActive.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data.SqlClient;
using JalnoVia.ManagedUI;
using ToolManager;
using ToolManager.Database;
using ToolManager.FileSystem;

namespace ToolManager.Windows
{
    public partial class TMiQ_Suppliers : JalnoVia.ManagedUI.ManagedForm
    {
        /// <summary>
        /// Raised from FormClosing with _ToolTableActive as its argument, so subscribers get
        /// whatever value was last set through ToolTableActive.
        /// </summary>
        public event EventHandler<int>? TMiQ_ToolsClosed;
        private bool _ToolDefFormOpen = false;
        private bool dataBindingComplete;
        public bool ToolDefForm { get; set; } = false;
        public bool NewTool { get; set; } = false;
        public bool ImportedTool { get; set; } = false;
        public string? GibbsImagePath { get; set; }

        private SqlConnection? sqlConnection;
        private TMiQSupplierManagementControl? SupplierManagement;
        /// <summary>
        /// Holds the value reported by TMiQ_ToolsClosed; the ToolTableActive setter is the only
        /// place here that changes it, so it stays 0 until a caller sets it.
        /// </summary>
        private int _ToolTableActive;
        private DataRow? data_ToolRow;
        private bool tracker;

        public int ToolTableActive
        {
            get => _ToolTableActive;
            set => _ToolTableActive = value;
        }

        /// <summary>
        /// SetTracker and Tracker() are a plain setter and getter over the tracker field, with no
        /// other effect.
        /// </summary>
        public void SetTracker(bool val)
        {
            tracker = val;
        }

        public bool Tracker()
        {
            return tracker;
        }

        protected String[]? groupNames;
        protected String[]? groupIDs;

        //---------------------------------------------------------
        // Constructor
        //---------------------------------------------------------
        public TMiQ_Suppliers()
        {
            // This call is required to support the Windows Form Designer.
            InitializeComponent();

            // Init language first in case if any message boxes are shown here
            ToolManager.Lang.Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(
                ToolManagerFile.ConfigFilePath(), "Language"));

            // Set after the language has been initialised above, so the title is looked up in the
            // user's language; the designer's English title is overwritten here.
            this.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOLMANAGER, (int)ToolManager.Lang.Languages.ToolManagerLabels.Supplier_Mng);


            // Reads the shared tool database settings and checks the connection before anything is
            // bound to it, so a failure shows up while the window is being built.
            var sql = new SQLServer();
            // Settings are read first so that the connection check and NewConnection below use the
            // configured values.
            sql.ReadFromConfig();
            sql.CheckConnection();

            // The designer creates the table adapter without a connection, so it must be given the
            // configured one here before it can fill any table.
            toolsTableAdapter.Connection = sql.NewConnection;

            // Add TMiQSupplierManagementControl to form
            SupplierManagement = new TMiQSupplierManagementControl();
            // Dock is set before the panel is added so the supplier panel fills the space below
            // the top menu from its first layout.
            SupplierManagement.Dock = DockStyle.Fill;
            // pnlDataTable fills the form below pnlTopMenu, which is docked to the top at 43 px,
            // so the supplier control gets the remaining client area (198 px high at the designer
            // size).
            pnlDataTable.Controls.Add(SupplierManagement);
            // Loading runs inside the constructor, before the Load event, so the supplier list is
            // already filled when the window first shows.
            SupplierManagement.LoadControl(showErrorMessage: true);
        }

        /// <summary>
        /// Empty defaults meant for derived windows to override; this window uses no favourites
        /// list.
        /// </summary>
        public virtual string? FavoriteDisplayMember => "";
        public virtual string? FavoriteValueMember => "";
        public virtual DataTable? FavoriteDataSource => null;
        public virtual DataTable? FavoriteJunctionDataSource => null;
        public virtual string? PrimaryKey => "";
        public virtual string? FavoritePrimaryKey => "";

        /// <summary>
        /// The cast on sender means this handler only works on a ContextMenuStrip; attached to any
        /// other control it would throw InvalidCastException. Both the key codes and the
        /// Control/Shift modifier values are tested, so either form matches.
        /// </summary>
        private void ContextMenu_KeyDown(object? sender, KeyEventArgs e)
        {
            // Any Ctrl or Shift key closes the context menu that raised the event, so a modifier
            // press dismisses it rather than being passed to it.
            if (e.KeyCode == Keys.LControlKey ||
                e.KeyCode == Keys.RControlKey ||
                e.KeyCode == Keys.Control ||
                e.KeyCode == Keys.ControlKey ||
                e.KeyCode == Keys.Shift ||
                e.KeyCode == Keys.ShiftKey ||
                e.KeyCode == Keys.LShiftKey ||
                e.KeyCode == Keys.RShiftKey)
            {
                ((ContextMenuStrip)sender).Close();
            }
        }

        #region INITS

        /// <summary>
        /// The same handler names are wired up in the designer code, so renaming them means
        /// changing that wiring as well.
        /// </summary>
        private void TMiQ_Tools_Load(object? sender, EventArgs e)
        {
            // Load fires after the constructor, so the supplier control is already loaded when
            // this runs.
            LoadTMiQ_Tool();
        }

        /// <summary>
        /// Has no body, so the Load event adds no work beyond what the constructor did.
        /// </summary>
        private void LoadTMiQ_Tool()
        {
        }

        /// <summary>
        /// Returning without setting e.Cancel lets every close go ahead.
        /// </summary>
        private void TMiQ_Tools_FormClosing(object? sender, FormClosingEventArgs e)
        {

            // Reports the active tool table to whoever subscribed; with no subscribers nothing is
            // raised. The close is never cancelled here.
            TMiQ_ToolsClosed?.Invoke(this, _ToolTableActive);
        }

        private void dataGridView1_CellClick(object? sender, DataGridViewCellEventArgs e)
        {
            // Shows the same fixed text for every cell, whichever row or column e names.
            MessageBox.Show("Cell has been clicked");
        }

        #endregion
        /// <summary>
        /// SupplierManagement is created in the constructor, so it is set before the button can be
        /// clicked.
        /// </summary>
        private void btnPrint_Click(object? sender, EventArgs e)
        {
            // Printing is handed to the embedded supplier panel, which owns the data being shown.
            SupplierManagement.TopMenu_Print_Click(sender, e);
        }
    }
}


namespace ToolManager.Windows
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class TMiQ_Suppliers : JalnoVia.ManagedUI.ManagedForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolTip toolTip1;
        private ToolManager.FendaVo_DBDataSet fendaVo_DBDataSet;
        private System.Windows.Forms.BindingSource toolsBindingSource;
        /// <summary>
        /// The constructor replaces its Connection. ClearBeforeFill empties the GetTools table
        /// before each fill, so a second fill replaces rows instead of adding to them.
        /// </summary>
        private ToolManager.FendaVo_DBDataSetTableAdapters.GetToolsTableAdapter toolsTableAdapter;
        private System.Windows.Forms.Panel pnlTopMenu;
        /// <summary>
        /// An eight-column strip at the left of the top menu; no buttons are placed in it here.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblButtonLayout;
        /// <summary>
        /// Docked right, 174 px wide with four 44 px columns: Print in column 0, Export in 2,
        /// Import in 3, with column 1 left empty.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLayoutPanel2;
        private System.Windows.Forms.Button BtnImport;
        private System.Windows.Forms.Button BtnExport;
        /// <summary>
        /// Host panel for the supplier control added in the constructor.
        /// </summary>
        private System.Windows.Forms.Panel pnlDataTable;
        private System.Windows.Forms.Button btnPrint;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1 and toolsBindingSource, so disposing it also releases
            // those.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated methods

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BtnImport = new System.Windows.Forms.Button();
            this.BtnExport = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlTopMenu = new System.Windows.Forms.Panel();
            this.tblLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tblButtonLayout = new System.Windows.Forms.TableLayoutPanel();
            this.toolsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fendaVo_DBDataSet = new ToolManager.FendaVo_DBDataSet();
            this.toolsTableAdapter = new ToolManager.FendaVo_DBDataSetTableAdapters.GetToolsTableAdapter();
            this.pnlDataTable = new System.Windows.Forms.Panel();
            this.pnlTopMenu.SuspendLayout();
            this.tblLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fendaVo_DBDataSet)).BeginInit();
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
            this.BtnImport.Location = new System.Drawing.Point(135, 3);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(38, 37);
            this.BtnImport.TabIndex = 5;
            this.toolTip1.SetToolTip(this.BtnImport, "Import from Gibbs");
            this.managedHelp.SetToolTipText(this.BtnImport, "Import from Gibbs");
            this.BtnImport.UseVisualStyleBackColor = false;
            // 
            // BtnExport
            // 
            this.BtnExport.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.BtnExport, "Export to Gibbs");
            this.BtnExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnExport.FlatAppearance.BorderSize = 0;
            this.BtnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnExport.Image = global::bribeTix.Properties.Resources.Export;
            this.BtnExport.Location = new System.Drawing.Point(91, 3);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(38, 37);
            this.BtnExport.TabIndex = 4;
            this.toolTip1.SetToolTip(this.BtnExport, "Export to Gibbs");
            this.managedHelp.SetToolTipText(this.BtnExport, "Export to Gibbs");
            this.BtnExport.UseVisualStyleBackColor = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.SystemColors.Control;
            this.managedHelp.SetBalloonText(this.btnPrint, "Print");
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Image = global::bribeTix.Properties.Resources.Print;
            this.btnPrint.Location = new System.Drawing.Point(3, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(38, 37);
            this.btnPrint.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnPrint, "Print");
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlTopMenu
            // 
            this.pnlTopMenu.Controls.Add(this.tblLayoutPanel2);
            this.pnlTopMenu.Controls.Add(this.tblButtonLayout);
            this.pnlTopMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlTopMenu.Name = "pnlTopMenu";
            this.pnlTopMenu.Size = new System.Drawing.Size(564, 43);
            this.pnlTopMenu.TabIndex = 11;
            // 
            // tblLayoutPanel2
            // 
            this.tblLayoutPanel2.ColumnCount = 4;
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tblLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tblLayoutPanel2.Controls.Add(this.btnPrint, 0, 0);
            this.tblLayoutPanel2.Controls.Add(this.BtnImport, 3, 0);
            this.tblLayoutPanel2.Controls.Add(this.BtnExport, 2, 0);
            this.tblLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tblLayoutPanel2.Location = new System.Drawing.Point(390, 0);
            this.tblLayoutPanel2.Name = "tblLayoutPanel2";
            this.tblLayoutPanel2.RowCount = 1;
            this.tblLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutPanel2.Size = new System.Drawing.Size(174, 43);
            this.tblLayoutPanel2.TabIndex = 3;
            // 
            // tblButtonLayout
            // 
            this.tblButtonLayout.BackColor = System.Drawing.SystemColors.Control;
            this.tblButtonLayout.ColumnCount = 8;
            this.tblButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tblButtonLayout.Location = new System.Drawing.Point(0, 0);
            this.tblButtonLayout.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtonLayout.MinimumSize = new System.Drawing.Size(0, 41);
            this.tblButtonLayout.Name = "tblButtonLayout";
            this.tblButtonLayout.RowCount = 1;
            this.tblButtonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtonLayout.Size = new System.Drawing.Size(323, 41);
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
            // pnlDataTable
            // 
            this.pnlDataTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDataTable.Location = new System.Drawing.Point(0, 43);
            this.pnlDataTable.Name = "pnlDataTable";
            this.pnlDataTable.Size = new System.Drawing.Size(564, 198);
            this.pnlDataTable.TabIndex = 12;
            // 
            // TMiQ_Suppliers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.managedHelp.SetBalloonText(this, "FendaVo");
            this.ClientSize = new System.Drawing.Size(564, 241);
            this.Controls.Add(this.pnlDataTable);
            this.Controls.Add(this.pnlTopMenu);
            this.MinimumSize = new System.Drawing.Size(300, 100);
            this.Name = "TMiQ_Suppliers";
            this.Text = "FendaVo - Suppliers";
            this.toolTip1.SetToolTip(this, "FendaVo");
            this.managedHelp.SetToolTipText(this, "FendaVo");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TMiQ_Tools_FormClosing);
            this.Load += new System.EventHandler(this.TMiQ_Tools_Load);
            this.pnlTopMenu.ResumeLayout(false);
            this.tblLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fendaVo_DBDataSet)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
