/*
 * Loads a probe tool's orientation, holder, shank type and shank dimensions from two DataRows into
 * lookup combos and text boxes, and writes them back on Save. LoadControl binds each combo to a
 * lookup table in the shared dataset. For a new tool it picks fixed list positions; otherwise it
 * selects the stored IDs and shows stored radii as diameters. It runs once, either from a direct
 * call or from the Load event, with IsLoaded stopping a second run. Save reverses the conversion,
 * inserts and links a shank row whose key is negative, and then pushes shank changes to the
 * database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.Windows;
using ToolManager.Lang;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows.Controls
{
    /// <summary>
    /// Editor panel for the probe-specific fields of a tool, bound to a tool row (Row) and its
    /// shank row (ShankRow).
    /// </summary>
    public class ProbeDataControl : UserControl
    {
        #region Instance Variables

        /// <summary>
        /// Label and divider fields; LoadControl replaces the label Text set in InitializeComponent
        /// with strings from the language tables.
        /// </summary>
        private Label ShankTaperLengthLabel;
        private Panel panel1;
        private Label ShankNeckDiaLabel;
        private Label ShankDiaLabel;
        private Label ShankTaperAngleLabel;
        private Label ShankNeckLengthLabel;
        private Label HolderIdLabel;
        private Label ToolDiameterLabel;

        /// <summary>
        /// HolderIdTextBox carries the GibbsHolderID column. Save parses it as an integer, so it is
        /// typed as a plain watermark box rather than a math box.
        /// </summary>
        private LORLEVEX.Controls.Library.WatermarkTextBox HolderIdTextBox;
        private LORLEVEX.Controls.Library.MathTextBox ToolDiameterTextBox;
        /// <summary>
        /// ShankRadTextBox and ShankNeckRadTextBox show and accept diameters despite their names.
        /// LoadControl doubles the stored radius and Save halves the typed value.
        /// </summary>
        private LORLEVEX.Controls.Library.MathTextBox ShankRadTextBox;
        private LORLEVEX.Controls.Library.MathTextBox ShankNeckRadTextBox;
        private LORLEVEX.Controls.Library.MathTextBox ShankNeckLengthTextBox;
        private LORLEVEX.Controls.Library.MathTextBox ShankTaperLengthTextBox;
        private LORLEVEX.Controls.Library.MathTextBox ShankTaperAngleTextBox;
        /// <summary>
        /// OrientationComboBox and VerctorOrientationComboBox are bound to the same
        /// MillToolOrientations table but load from and save to different Row columns.
        /// </summary>
        private LORLEVEX.Controls.Library.WatermarkComboBox OrientationComboBox;
        private LORLEVEX.Controls.Library.WatermarkComboBox VerctorOrientationComboBox;
        private LORLEVEX.Controls.Library.WatermarkComboBox HolderTypeComboBox;
        private LORLEVEX.Controls.Library.WatermarkComboBox FrontHolderTypeComboBox;
        /// <summary>
        /// Its SelectedIndex drives which shank fields are visible, and its SelectedValue is
        /// written to ShankRow's ShankTypeID.
        /// </summary>
        private LORLEVEX.Controls.Library.WatermarkComboBox ShankComboBox;
        private IContainer components;
        #endregion

        #region Properties
        /// <summary>
        /// When true, LoadControl picks default list positions and reads nothing from Row or
        /// ShankRow. Set it before LoadControl or the Load event runs.
        /// </summary>
        public bool NewTool { get; set; }

        /// <summary>
        /// The tool row, read by LoadControl and updated in memory by Save. It must be set for an
        /// existing tool before LoadControl, because the combos read their IDs from it.
        /// </summary>
        public DataRow Row { get; set; }
        /// <summary>
        /// May be null for an existing tool. LoadControl then puts a detached MillToolShanks row in
        /// its place so that Save has a row to write into.
        /// </summary>
        public DataRow ShankRow { get; set; }
        public bool IsLoaded { get; set; }

        /// <summary>
        /// A list position rather than a shank type ID; it is -1 when nothing is selected.
        /// </summary>
        public int ShankComboBoxIndex
        {
            get { return this.ShankComboBox.SelectedIndex; }
        }

        /// <summary>
        /// Raw text of a box that InitializeComponent creates hidden. When shown, it holds twice
        /// the tool row's Radius.
        /// </summary>
        public string ToolDiam
        {
            get { return ToolDiameterTextBox.Text; }
        }
        public bool ToolDiamValid
        {
            // True only when the box is empty or exactly "0"; other text such as "0.0" gives
            // false.
            get { return ToolDiameterTextBox.Text == "" || ToolDiameterTextBox.Text == "0"; }
        }
        /// <summary>
        /// These Set...Focus methods let an owning form move the cursor to the matching field after
        /// reading its text through the getters above.
        /// </summary>
        public void SetToolDiamFocus()
        {
            ToolDiameterTextBox.Focus();
        }

        public string ShankDiam
        {
            get { return ShankRadTextBox.Text; }
        }
        
        public void SetShankDiamFocus()
        {
            ShankRadTextBox.Focus();
        }

        public string ShankNeckDiam
        {
            get { return ShankNeckRadTextBox.Text; }
        }
        public void SetShankNeckDiamFocus()
        {
            ShankNeckRadTextBox.Focus();
        }


        public string ShankNeckLen
        {
            get { return ShankNeckLengthTextBox.Text; }
        }
        public void SetShankNeckLenFocus()
        {
            ShankNeckLengthTextBox.Focus();
        }

        
        /// <summary>
        /// Returns the holder ID text that Save writes to GibbsHolderID.
        /// </summary>
        public string ToolOffsetNum
        {
            get { return HolderIdTextBox.Text; }
        }
        public string ShankTaperLen
        {
            get { return ShankTaperLengthTextBox.Text; }
        }
        public void SetShankTaperLenFocus()
        {
            ShankTaperLengthTextBox.Focus();
        }
        public string ShankTaperAng
        {
            get { return ShankTaperAngleTextBox.Text; }
        }
        public void SetShankTaperAngFocus()
        {
            ShankTaperAngleTextBox.Focus();
        }
        public int HolderType
        {
            // Convert.ToInt32 of a null SelectedValue gives 0, so with nothing selected this
            // returns 0.
            get { return Convert.ToInt32(this.HolderTypeComboBox.SelectedValue); }
            // Once the combo is bound, the setter matches against MillToolHolderTypeID values
            // rather than list positions.
            set { this.HolderTypeComboBox.SelectedValue = value; }
        }

        #endregion
       
        #region Constructor
        /// <summary>
        /// IsLoaded starts false so that the first Load event builds the control if no caller has
        /// done so.
        /// </summary>
        public ProbeDataControl()
        {
            InitializeComponent();
            IsLoaded = false;
        }
        #endregion

        #region LoadControl
        /// <summary>
        /// Fills the labels and lookup combos, and for an existing tool copies Row and ShankRow
        /// into the fields. Row has to be set before this runs unless NewTool is true.
        /// </summary>
        public void LoadControl()
        {
            // Label text comes from the language tables, so the designer's English text only shows
            // if LoadControl never runs.
            HolderIdLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.HolderID);
            ToolDiameterLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Tool_Diameter);
            ShankDiaLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Shank_Diameter);
            ShankNeckDiaLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Shank_Neck_Diameter);
            ShankNeckLengthLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Shank_Neck_Length);
            ShankTaperLengthLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Shank_Taper_Length);
            ShankTaperAngleLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Shank_Taper_Angle);

            #region OrientationCombo
            this.OrientationComboBox.DisplayMember = "Name";
            this.OrientationComboBox.ValueMember = "MillToolOrientationID";
            // All five combos read their lists from SQLServerConnection.Connection.MyDataSet, so
            // these lookup tables must be filled before LoadControl.
            this.OrientationComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolOrientations.TableName];

            if (this.NewTool)
            {
                // New tools start on fixed list positions (0 here, 0, 2, 9 and 1 below), so these
                // defaults depend on the row order of the lookup tables.
                this.OrientationComboBox.SelectedIndex = 0;
            }
            else
            {
                // SelectedValue matches against ValueMember, so the stored ID has to exist in the
                // lookup table or nothing is selected.
                this.OrientationComboBox.SelectedValue = this.Row["ProbeToolOrientationID"];
            }
            #endregion

            #region VectorOrientationCombo
            this.VerctorOrientationComboBox.DisplayMember = "Name";
            this.VerctorOrientationComboBox.ValueMember = "MillToolOrientationID";
            // Same source table and key column as the orientation combo; only the Row column it
            // loads from and saves to differs.
            this.VerctorOrientationComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolOrientations.TableName];

            if (this.NewTool)
            {
                this.VerctorOrientationComboBox.SelectedIndex = 0;
            }
            else
            {
                this.VerctorOrientationComboBox.SelectedValue = this.Row["ProbeToolVectorOrientationID"];
            }
            #endregion

            #region HolderCombo
            this.HolderTypeComboBox.DisplayMember = "Name";
            this.HolderTypeComboBox.ValueMember = "MillToolHolderTypeID";
            this.HolderTypeComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolHolderTypes.TableName];

            if (this.NewTool)
            {
                // A list position, not an ID; Save's fallback for this column is the ID 2, which
                // need not be the same row.
                this.HolderTypeComboBox.SelectedIndex = 2;
            }
            else
            {
                this.HolderTypeComboBox.SelectedValue = this.Row["ProbeToolHolderTypeID"];
            }
            #endregion

            #region FrontHolderCombo
            this.FrontHolderTypeComboBox.DisplayMember = "Name";
            this.FrontHolderTypeComboBox.ValueMember = "MillToolFrontHolderTypeID";
            this.FrontHolderTypeComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolFrontHolderTypes.TableName];

            if (this.NewTool)
            {
                // Also a position; Save's fallback for this column is the ID 4, not 9.
                this.FrontHolderTypeComboBox.SelectedIndex = 9;
            }
            else
            {
                this.FrontHolderTypeComboBox.SelectedValue = this.Row["ProbeToolFrontHolderTypeID"];
            }
            #endregion

            #region ShankCombo
            this.ShankComboBox.DisplayMember = "Name";
            this.ShankComboBox.ValueMember = "MillToolShankTypeID";
            this.ShankComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShankTypes.TableName];

            if (this.NewTool)
            {
                // Changing the selection raises SelectedIndexChanged, so the shank fields'
                // visibility follows this default or the loaded shank type.
                this.ShankComboBox.SelectedIndex = 1;
            }
            else
            {
                // An existing tool with no shank row leaves the shank combo on its default
                // selection.
                if (ShankRow != null)
                    this.ShankComboBox.SelectedValue = this.ShankRow["ShankTypeID"];
            }
            #endregion

            // IsLoaded is set before the new-tool return so the Load handler does not run
            // LoadControl a second time when a caller has already called it.
            this.IsLoaded = true;

            // A new tool keeps the default combo picks and blank text boxes; it has no Row values
            // to read.
            if (NewTool)
                return;

            // Read before the ShankRow check, so the holder ID loads even when the shank row is
            // missing. A DBNull column gives "" and leaves the box empty.
            HolderIdTextBox.Text = this.Row["GibbsHolderID"].ToString();

            // When this branch creates a row, every dimension box stays blank, including the tool
            // diameter, which is only read in the else branch.
            if (this.ShankRow == null)
            {
                // this is done to prevent Save from having a problem, but should never occur because ShankRow's value comes from a join table
                this.ShankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].NewRow();
            }
            else
            {
                if (this.Row["Radius"] != DBNull.Value)
                {
                    // The database holds radii while the form shows diameters, so stored values
                    // are doubled on load and halved on save; for example a stored Radius of 0.25
                    // shows as 0.5.
                    double useToolDia = Convert.ToDouble(this.Row["Radius"])*2;
                    // Shown in the current culture's number format with full precision, for
                    // example 2 × 0.3125 gives "0.625".
                    ToolDiameterTextBox.Text = useToolDia.ToString();
                }

                // An empty ToString() stands for DBNull here, so null columns leave the box blank
                // rather than showing 0.
                if (this.ShankRow["NeckRadius"].ToString() != "")
                {
                    double useShankNeckDia = Convert.ToDouble(this.ShankRow["NeckRadius"])*2;
                    ShankNeckRadTextBox.Text = useShankNeckDia.ToString();
                }

                if (this.ShankRow["Radius"].ToString() != "")
                {
                    double useShankDia = Convert.ToDouble(this.ShankRow["Radius"])*2;
                    ShankRadTextBox.Text = useShankDia.ToString();
                }

                if (this.ShankRow["NeckLength"].ToString() != "")
                {
                    // Lengths and the taper angle are stored and shown unscaled, unlike the radius
                    // columns above.
                    this.ShankNeckLengthTextBox.Text = this.ShankRow["NeckLength"].ToString();
                }

                if (this.ShankRow["TaperLength"].ToString() != "")
                {
                    this.ShankTaperLengthTextBox.Text = this.ShankRow["TaperLength"].ToString();
                }

                if (this.ShankRow["TaperAngle"].ToString() != "")
                {
                    this.ShankTaperAngleTextBox.Text = this.ShankRow["TaperAngle"].ToString();
                }

            }
            
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Builds the control on first load unless a caller has already run LoadControl.
        /// </summary>
        private void ProbeDataControl_Load(object sender, EventArgs e)
        {
            // A caller that ran LoadControl before the control was shown has already set IsLoaded,
            // so this does nothing.
            if (!this.IsLoaded)
                LoadControl();
        }


        /// <summary>
        /// Writes the selections and text back into Row and ShankRow, inserts the shank if it is
        /// new, and then pushes shank changes to the database. Row is only changed in memory here.
        /// </summary>
        public void Save()
        {
            // When nothing is selected SelectedValue is null, so a fixed ID is written in its
            // place so that the column is never left unset.
            Row["ProbeToolOrientationID"] = this.OrientationComboBox.SelectedValue ?? 0;

            // Save assumes LoadControl has run. The combos must be bound for SelectedValue to hold
            // IDs, and ShankRow must be non-null or the shank writes below throw.
            Row["ProbeToolVectorOrientationID"] = this.VerctorOrientationComboBox.SelectedValue ?? 0;

            // The fallbacks 2 and 4 are IDs written straight to the row. They are unrelated to the
            // list positions 2 and 9 that LoadControl selects for a new tool.
            Row["ProbeToolHolderTypeID"] = this.HolderTypeComboBox.SelectedValue ?? 2;

            Row["ProbeToolFrontHolderTypeID"] = this.FrontHolderTypeComboBox.SelectedValue ?? 4;

            // An empty holder box is stored as DBNull; any other text has to parse as an integer
            // or Convert.ToInt32 throws.
            if (this.HolderIdTextBox.Text == "")
            {
                Row["GibbsHolderID"] = DBNull.Value;
            }
            else
            {
                // For example "12" stores 12, while "12.5" or "A1" throws FormatException. Row
                // columns assigned earlier in Save keep their new values when that happens.
                Row["GibbsHolderID"] = Convert.ToInt32(this.HolderIdTextBox.Text);
            }

            // ShankRow is never null at this point after LoadControl has run for an existing tool,
            // because LoadControl puts a new, unattached row in its place.
            ShankRow["ShankTypeID"] = this.ShankComboBox.SelectedValue;

            if (this.ShankNeckRadTextBox.Text != "")
            {
                // Halved because the box holds a diameter and the column holds a radius; an entry
                // of 0.5 is stored as 0.25.
                ShankRow["NeckRadius"] = Convert.ToDouble(this.ShankNeckRadTextBox.Text) / 2;
            }
            else
            {
                ShankRow["NeckRadius"] = DBNull.Value;
            }

            if (this.ShankRadTextBox.Text != "")
            {
                // For example, a typed shank diameter of 1.0 is stored as a Radius of 0.5.
                ShankRow["Radius"] = Convert.ToDouble(this.ShankRadTextBox.Text) / 2;
            }
            else
            {
                ShankRow["Radius"] = DBNull.Value;
            }

            if (this.ShankNeckLengthTextBox.Text != "")
            {
                ShankRow["NeckLength"] = Convert.ToDouble(this.ShankNeckLengthTextBox.Text);
            }
            else
            {
                ShankRow["NeckLength"] = DBNull.Value;
            }

            if (this.ShankTaperLengthTextBox.Text != "")
            {
                ShankRow["TaperLength"] = Convert.ToDouble(this.ShankTaperLengthTextBox.Text);
            }
            else
            {
                ShankRow["TaperLength"] = DBNull.Value;
            }

            if (this.ShankTaperAngleTextBox.Text != "")
            {
                ShankRow["TaperAngle"] = Convert.ToDouble(this.ShankTaperAngleTextBox.Text);
            }
            else
            {
                ShankRow["TaperAngle"] = DBNull.Value;
            }
            // A negative MillToolShankID marks a shank row that has not been inserted yet; it is
            // added to the table and inserted first so the tool row can take the key the insert
            // gives it, then linked through ProbeToolShankID.
            if (Convert.ToInt32(ShankRow["MillToolShankID"].ToString()) < 0)
            {
                // A row from NewRow stays detached until this Add. Adding a row that already
                // belongs to a table throws ArgumentException.
                SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Add(ShankRow);
                SQLServerConnection.Connection.InsertMillToolShanks();
                Row["ProbeToolShankID"] = ShankRow["MillToolShankID"];
            }

            // Runs for both new and existing shank rows, so edits to an already stored shank are
            // written here too.
            SQLServerConnection.Connection.UpdateMillToolShanks();
            
        }

        /// <summary>
        /// Shows or hides the shank dimension fields by list position: positions 0 and 1 hide all
        /// of them, 2 shows all of them, and 3 shows only diameters and neck length. Any other
        /// position leaves visibility as it was.
        /// </summary>
        private void ShankComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The switch works on list positions, not shank type IDs, so reordering the
            // MillToolShankTypes rows changes which fields appear. Cases 0 and 1 behave the same,
            // and -1 matches no case.
            switch (ShankComboBox.SelectedIndex)
            {
                case 0:
                    this.ShankNeckRadTextBox.Visible = false;
                    this.ShankNeckDiaLabel.Visible = false;
                    this.ShankRadTextBox.Visible = false;
                    this.ShankDiaLabel.Visible = false;
                    this.ShankNeckLengthTextBox.Visible = false;
                    this.ShankNeckLengthLabel.Visible = false;
                    this.ShankTaperLengthTextBox.Visible = false;
                    this.ShankTaperLengthLabel.Visible = false;
                    this.ShankTaperAngleTextBox.Visible = false;
                    this.ShankTaperAngleLabel.Visible = false;
                    break;
                case 1:
                    this.ShankNeckRadTextBox.Visible = false;
                    this.ShankNeckDiaLabel.Visible = false;
                    this.ShankRadTextBox.Visible = false;
                    this.ShankDiaLabel.Visible = false;
                    this.ShankNeckLengthTextBox.Visible = false;
                    this.ShankNeckLengthLabel.Visible = false;
                    this.ShankTaperLengthTextBox.Visible = false;
                    this.ShankTaperLengthLabel.Visible = false;
                    this.ShankTaperAngleTextBox.Visible = false;
                    this.ShankTaperAngleLabel.Visible = false;
                    break;
                case 2:
                    this.ShankNeckRadTextBox.Visible = true;
                    this.ShankNeckDiaLabel.Visible = true;
                    this.ShankRadTextBox.Visible = true;
                    this.ShankDiaLabel.Visible = true;
                    this.ShankNeckLengthTextBox.Visible = true;
                    this.ShankNeckLengthLabel.Visible = true;
                    this.ShankTaperLengthTextBox.Visible = true;
                    this.ShankTaperLengthLabel.Visible = true;
                    this.ShankTaperAngleTextBox.Visible = true;
                    this.ShankTaperAngleLabel.Visible = true;
                    break;
                case 3:
                    this.ShankNeckRadTextBox.Visible = true;
                    this.ShankNeckDiaLabel.Visible = true;
                    this.ShankRadTextBox.Visible = true;
                    this.ShankDiaLabel.Visible = true;
                    this.ShankNeckLengthTextBox.Visible = true;
                    this.ShankNeckLengthLabel.Visible = true;
                    this.ShankTaperLengthTextBox.Visible = false;
                    this.ShankTaperLengthLabel.Visible = false;
                    this.ShankTaperAngleTextBox.Visible = false;
                    this.ShankTaperAngleLabel.Visible = false;
                    break;
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer component container when disposing is true; child controls are
        /// disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Designer generated code

        /// <summary>
        /// Places the lookup combos and holder ID in a left column and the shank dimension fields
        /// in a right column, with the thin panel1 as a divider. It wires the shank selection
        /// handler and the Load handler. The tool diameter label and box start hidden, and nothing
        /// in this class makes them visible.
        /// </summary>
        private void InitializeComponent()
        {
			this.ShankTaperLengthLabel = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ShankNeckDiaLabel = new System.Windows.Forms.Label();
			this.ShankDiaLabel = new System.Windows.Forms.Label();
			this.ShankTaperAngleLabel = new System.Windows.Forms.Label();
			this.ShankNeckLengthLabel = new System.Windows.Forms.Label();
			this.HolderIdLabel = new System.Windows.Forms.Label();
			this.ToolDiameterLabel = new System.Windows.Forms.Label();
			this.ToolDiameterTextBox = new LORLEVEX.Controls.Library.MathTextBox();
			this.ShankRadTextBox = new LORLEVEX.Controls.Library.MathTextBox();
			this.ShankNeckRadTextBox = new LORLEVEX.Controls.Library.MathTextBox();
			this.ShankNeckLengthTextBox = new LORLEVEX.Controls.Library.MathTextBox();
			this.ShankTaperLengthTextBox = new LORLEVEX.Controls.Library.MathTextBox();
			this.ShankTaperAngleTextBox = new LORLEVEX.Controls.Library.MathTextBox();
			this.HolderIdTextBox = new LORLEVEX.Controls.Library.WatermarkTextBox();
			this.OrientationComboBox = new LORLEVEX.Controls.Library.WatermarkComboBox();
			this.VerctorOrientationComboBox = new LORLEVEX.Controls.Library.WatermarkComboBox();
			this.HolderTypeComboBox = new LORLEVEX.Controls.Library.WatermarkComboBox();
			this.FrontHolderTypeComboBox = new LORLEVEX.Controls.Library.WatermarkComboBox();
			this.ShankComboBox = new LORLEVEX.Controls.Library.WatermarkComboBox();
			this.SuspendLayout();
			// 
			// ShankTaperLengthLabel
			// 
			this.ShankTaperLengthLabel.Location = new System.Drawing.Point(246, 165);
			this.ShankTaperLengthLabel.Name = "ShankTaperLengthLabel";
			this.ShankTaperLengthLabel.Size = new System.Drawing.Size(97, 31);
			this.ShankTaperLengthLabel.TabIndex = 47;
			this.ShankTaperLengthLabel.Text = "Shank Taper Length:";
			this.ShankTaperLengthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Location = new System.Drawing.Point(216, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(3, 244);
			this.panel1.TabIndex = 54;
			// 
			// ShankNeckDiaLabel
			// 
			this.ShankNeckDiaLabel.Location = new System.Drawing.Point(246, 96);
			this.ShankNeckDiaLabel.Name = "ShankNeckDiaLabel";
			this.ShankNeckDiaLabel.Size = new System.Drawing.Size(97, 31);
			this.ShankNeckDiaLabel.TabIndex = 55;
			this.ShankNeckDiaLabel.Text = "Shank Neck Diameter:";
			this.ShankNeckDiaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ShankDiaLabel
			// 
			this.ShankDiaLabel.Location = new System.Drawing.Point(246, 68);
			this.ShankDiaLabel.Name = "ShankDiaLabel";
			this.ShankDiaLabel.Size = new System.Drawing.Size(97, 23);
			this.ShankDiaLabel.TabIndex = 56;
			this.ShankDiaLabel.Text = "Shank Diameter:";
			this.ShankDiaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ShankTaperAngleLabel
			// 
			this.ShankTaperAngleLabel.Location = new System.Drawing.Point(246, 201);
			this.ShankTaperAngleLabel.Name = "ShankTaperAngleLabel";
			this.ShankTaperAngleLabel.Size = new System.Drawing.Size(97, 31);
			this.ShankTaperAngleLabel.TabIndex = 57;
			this.ShankTaperAngleLabel.Text = "Shank Taper Angle:";
			this.ShankTaperAngleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ShankNeckLengthLabel
			// 
			this.ShankNeckLengthLabel.Location = new System.Drawing.Point(246, 129);
			this.ShankNeckLengthLabel.Name = "ShankNeckLengthLabel";
			this.ShankNeckLengthLabel.Size = new System.Drawing.Size(97, 31);
			this.ShankNeckLengthLabel.TabIndex = 58;
			this.ShankNeckLengthLabel.Text = "Shank Neck Length:";
			this.ShankNeckLengthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HolderIdLabel
			// 
			this.HolderIdLabel.Location = new System.Drawing.Point(28, 128);
			this.HolderIdLabel.Name = "HolderIdLabel";
			this.HolderIdLabel.Size = new System.Drawing.Size(97, 25);
			this.HolderIdLabel.TabIndex = 34;
			this.HolderIdLabel.Text = "Holder ID:";
			this.HolderIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ToolDiameterLabel
			// 
			this.ToolDiameterLabel.Location = new System.Drawing.Point(246, 13);
			this.ToolDiameterLabel.Name = "ToolDiameterLabel";
			this.ToolDiameterLabel.Size = new System.Drawing.Size(97, 23);
			this.ToolDiameterLabel.TabIndex = 63;
			this.ToolDiameterLabel.Text = "Tool Diameter:";
			this.ToolDiameterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ToolDiameterLabel.Visible = false;
			// 
			// ToolDiameterTextBox
			// 
			this.ToolDiameterTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolDiameterTextBox.Cue = "Dia";
			this.ToolDiameterTextBox.DecimalPlaces = 4;
			this.ToolDiameterTextBox.ErrorForeColor = System.Drawing.Color.Black;
			this.ToolDiameterTextBox.ForeColor = System.Drawing.Color.Black;
			this.ToolDiameterTextBox.Location = new System.Drawing.Point(349, 13);
			this.ToolDiameterTextBox.Name = "ToolDiameterTextBox";
			this.ToolDiameterTextBox.Size = new System.Drawing.Size(50, 23);
			this.ToolDiameterTextBox.TabIndex = 35;
			this.ToolDiameterTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.ToolDiameterTextBox.Visible = false;
			// 
			// ShankRadTextBox
			// 
			this.ShankRadTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ShankRadTextBox.Cue = "Dia";
			this.ShankRadTextBox.DecimalPlaces = 4;
			this.ShankRadTextBox.ErrorForeColor = System.Drawing.Color.Black;
			this.ShankRadTextBox.ForeColor = System.Drawing.Color.Black;
			this.ShankRadTextBox.Location = new System.Drawing.Point(349, 68);
			this.ShankRadTextBox.Name = "ShankRadTextBox";
			this.ShankRadTextBox.Size = new System.Drawing.Size(50, 23);
			this.ShankRadTextBox.TabIndex = 37;
			this.ShankRadTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			// 
			// ShankNeckRadTextBox
			// 
			this.ShankNeckRadTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ShankNeckRadTextBox.Cue = "Dia";
			this.ShankNeckRadTextBox.DecimalPlaces = 4;
			this.ShankNeckRadTextBox.ErrorForeColor = System.Drawing.Color.Black;
			this.ShankNeckRadTextBox.ForeColor = System.Drawing.Color.Black;
			this.ShankNeckRadTextBox.Location = new System.Drawing.Point(349, 99);
			this.ShankNeckRadTextBox.Name = "ShankNeckRadTextBox";
			this.ShankNeckRadTextBox.Size = new System.Drawing.Size(50, 23);
			this.ShankNeckRadTextBox.TabIndex = 38;
			this.ShankNeckRadTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			// 
			// ShankNeckLengthTextBox
			// 
			this.ShankNeckLengthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ShankNeckLengthTextBox.Cue = "Length";
			this.ShankNeckLengthTextBox.DecimalPlaces = 4;
			this.ShankNeckLengthTextBox.ErrorForeColor = System.Drawing.Color.Black;
			this.ShankNeckLengthTextBox.ForeColor = System.Drawing.Color.Black;
			this.ShankNeckLengthTextBox.Location = new System.Drawing.Point(349, 130);
			this.ShankNeckLengthTextBox.Name = "ShankNeckLengthTextBox";
			this.ShankNeckLengthTextBox.Size = new System.Drawing.Size(50, 23);
			this.ShankNeckLengthTextBox.TabIndex = 39;
			this.ShankNeckLengthTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			// 
			// ShankTaperLengthTextBox
			// 
			this.ShankTaperLengthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ShankTaperLengthTextBox.Cue = "Length";
			this.ShankTaperLengthTextBox.DecimalPlaces = 4;
			this.ShankTaperLengthTextBox.ErrorForeColor = System.Drawing.Color.Black;
			this.ShankTaperLengthTextBox.ForeColor = System.Drawing.Color.Black;
			this.ShankTaperLengthTextBox.Location = new System.Drawing.Point(349, 159);
			this.ShankTaperLengthTextBox.Name = "ShankTaperLengthTextBox";
			this.ShankTaperLengthTextBox.Size = new System.Drawing.Size(50, 23);
			this.ShankTaperLengthTextBox.TabIndex = 40;
			this.ShankTaperLengthTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			// 
			// ShankTaperAngleTextBox
			// 
			this.ShankTaperAngleTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ShankTaperAngleTextBox.Cue = "Deg";
			this.ShankTaperAngleTextBox.DecimalPlaces = 4;
			this.ShankTaperAngleTextBox.ErrorForeColor = System.Drawing.Color.Black;
			this.ShankTaperAngleTextBox.ForeColor = System.Drawing.Color.Black;
			this.ShankTaperAngleTextBox.Location = new System.Drawing.Point(349, 202);
			this.ShankTaperAngleTextBox.Name = "ShankTaperAngleTextBox";
			this.ShankTaperAngleTextBox.Size = new System.Drawing.Size(50, 23);
			this.ShankTaperAngleTextBox.TabIndex = 41;
			this.ShankTaperAngleTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			// 
			// HolderIdTextBox
			// 
			this.HolderIdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HolderIdTextBox.Cue = "ID";
			this.HolderIdTextBox.Location = new System.Drawing.Point(123, 129);
			this.HolderIdTextBox.Name = "HolderIdTextBox";
			this.HolderIdTextBox.Size = new System.Drawing.Size(57, 23);
			this.HolderIdTextBox.TabIndex = 34;
			// 
			// OrientationComboBox
			// 
			this.OrientationComboBox.BackColor = System.Drawing.SystemColors.Menu;
			this.OrientationComboBox.Cue = "Orientation";
			this.OrientationComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.OrientationComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OrientationComboBox.FormattingEnabled = true;
			this.OrientationComboBox.Location = new System.Drawing.Point(31, 12);
			this.OrientationComboBox.Name = "OrientationComboBox";
			this.OrientationComboBox.Size = new System.Drawing.Size(149, 24);
			this.OrientationComboBox.TabIndex = 64;
			// 
			// VerctorOrientationComboBox
			// 
			this.VerctorOrientationComboBox.BackColor = System.Drawing.SystemColors.Menu;
			this.VerctorOrientationComboBox.Cue = "Verctor Orientation";
			this.VerctorOrientationComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.VerctorOrientationComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.VerctorOrientationComboBox.FormattingEnabled = true;
			this.VerctorOrientationComboBox.Location = new System.Drawing.Point(31, 43);
			this.VerctorOrientationComboBox.Name = "VerctorOrientationComboBox";
			this.VerctorOrientationComboBox.Size = new System.Drawing.Size(149, 24);
			this.VerctorOrientationComboBox.TabIndex = 65;
			// 
			// HolderTypeComboBox
			// 
			this.HolderTypeComboBox.BackColor = System.Drawing.SystemColors.Menu;
			this.HolderTypeComboBox.Cue = "Holder Type";
			this.HolderTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.HolderTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.HolderTypeComboBox.FormattingEnabled = true;
			this.HolderTypeComboBox.Location = new System.Drawing.Point(31, 72);
			this.HolderTypeComboBox.Name = "HolderTypeComboBox";
			this.HolderTypeComboBox.Size = new System.Drawing.Size(149, 24);
			this.HolderTypeComboBox.TabIndex = 66;
			// 
			// FrontHolderTypeComboBox
			// 
			this.FrontHolderTypeComboBox.BackColor = System.Drawing.SystemColors.Menu;
			this.FrontHolderTypeComboBox.Cue = "Front Holder Type";
			this.FrontHolderTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.FrontHolderTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.FrontHolderTypeComboBox.FormattingEnabled = true;
			this.FrontHolderTypeComboBox.Location = new System.Drawing.Point(31, 101);
			this.FrontHolderTypeComboBox.Name = "FrontHolderTypeComboBox";
			this.FrontHolderTypeComboBox.Size = new System.Drawing.Size(149, 24);
			this.FrontHolderTypeComboBox.TabIndex = 67;
			// 
			// ShankComboBox
			// 
			this.ShankComboBox.BackColor = System.Drawing.SystemColors.Menu;
			this.ShankComboBox.Cue = "Shank Type";
			this.ShankComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.ShankComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ShankComboBox.FormattingEnabled = true;
			this.ShankComboBox.Location = new System.Drawing.Point(249, 40);
			this.ShankComboBox.Name = "ShankComboBox";
			this.ShankComboBox.Size = new System.Drawing.Size(150, 24);
			this.ShankComboBox.TabIndex = 68;
			this.ShankComboBox.SelectedIndexChanged += new System.EventHandler(this.ShankComboBox_SelectedIndexChanged);
			// 
			// ProbeDataControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.ShankComboBox);
			this.Controls.Add(this.FrontHolderTypeComboBox);
			this.Controls.Add(this.HolderTypeComboBox);
			this.Controls.Add(this.VerctorOrientationComboBox);
			this.Controls.Add(this.OrientationComboBox);
			this.Controls.Add(this.HolderIdTextBox);
			this.Controls.Add(this.ShankTaperAngleTextBox);
			this.Controls.Add(this.ShankTaperLengthTextBox);
			this.Controls.Add(this.ShankNeckLengthTextBox);
			this.Controls.Add(this.ShankNeckRadTextBox);
			this.Controls.Add(this.ShankRadTextBox);
			this.Controls.Add(this.ToolDiameterTextBox);
			this.Controls.Add(this.ToolDiameterLabel);
			this.Controls.Add(this.HolderIdLabel);
			this.Controls.Add(this.ShankNeckLengthLabel);
			this.Controls.Add(this.ShankTaperAngleLabel);
			this.Controls.Add(this.ShankDiaLabel);
			this.Controls.Add(this.ShankNeckDiaLabel);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ShankTaperLengthLabel);
			this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ProbeDataControl";
			this.Size = new System.Drawing.Size(430, 244);
			this.Load += new System.EventHandler(this.ProbeDataControl_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
