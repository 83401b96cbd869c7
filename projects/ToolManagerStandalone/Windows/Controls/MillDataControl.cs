/*
 * Binds the mill-tool editing controls to two DataRows: Row holds the tool and ShankRow holds its
 * shank. LoadControl sets localized label text and binds five combo boxes to tables in the shared
 * dataset. It selects fixed default positions for a new tool, or the stored IDs for an existing
 * one, then copies stored values into the text boxes, doubling radii into diameters. Save goes the
 * other way: it halves diameters back into radii, writes DBNull for empty boxes, adds and inserts
 * the shank row when its ID is negative, and then updates shanks. Changing the shank type shows or
 * hides the shank dimension fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.Lang;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows.Controls
{
    /*
     * Mill Data Control
     *
     *      Description:    This control is used to display and manage the Mill Specific Data.
     */

    public partial class MillDataControl : UserControl
    {
        /*
         * Constructor
         */
        public MillDataControl()
        {
            // InitializeComponent also hooks the Load event and the shank combo's
            // SelectedIndexChanged handler.
            InitializeComponent();

            // Starting false lets the Load event run LoadControl, unless a caller has already run
            // it directly.
            IsLoaded = false;
        }//end -- Constructor

        /// <summary>
        /// Callers set NewTool, Row and ShankRow first; Row is read whenever NewTool is false.
        /// Calling this before the control is shown sets IsLoaded, so the Load event does not run
        /// it again.
        /// </summary>
        public void LoadControl()
        {
            #region Labels
            // Each label's text comes from the Languages string table, replacing the designer's
            // English text.
            HolderIdLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.HolderID);
            ToolDiameterLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Tool_Diameter);
            ShankDiaLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Shank_Diameter);
            ShankNeckDiaLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Shank_Neck_Diameter);
            ShankNeckLengthLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Shank_Neck_Length);
            ShankTaperLengthLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Shank_Taper_Length);
            ShankTaperAngleLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Shank_Taper_Angle);
            #endregion Labels

            #region ComboBoxes
            #region Orientations
            // DisplayMember and ValueMember are set before DataSource, so the binding shows the
            // Name column and SelectedValue returns the ID column.
            OrientationComboBox.DisplayMember = "Name";
            OrientationComboBox.ValueMember = "MillToolOrientationID";
            OrientationComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolOrientations.TableName];

            // A new tool is given a list position, not an ID, so the default depends on the row
            // order of the bound table. Existing tools select by their stored ID.
            if (NewTool)
                OrientationComboBox.SelectedIndex = 0;
            else
                OrientationComboBox.SelectedValue = Row["MillToolOrientationID"];
            #endregion Orientations

            #region Spindle Directions
            SpindleDirectionComboBox.DisplayMember = "Name";
            SpindleDirectionComboBox.ValueMember = "MillToolSpindleDirectionID";
            SpindleDirectionComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolSpindleDirections.TableName];

            if (NewTool)
                SpindleDirectionComboBox.SelectedIndex = 0;
            else
                SpindleDirectionComboBox.SelectedValue = Row["MillToolSpindleDirectionID"];
            #endregion Spindle Directions

            #region Holder Types
            HolderTypeComboBox.DisplayMember = "Name";
            HolderTypeComboBox.ValueMember = "MillToolHolderTypeID";
            HolderTypeComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolHolderTypes.TableName];

            // The new-tool default is index 2, the third row. The 2 in Save's null fallback is a
            // value, not an index.
            if (NewTool)
                HolderTypeComboBox.SelectedIndex = 2;
            else
                HolderTypeComboBox.SelectedValue = Row["MillToolHolderTypeID"];
            #endregion Holder Types

            #region Front Holder Types
            FrontHolderTypeComboBox.DisplayMember = "Name";
            FrontHolderTypeComboBox.ValueMember = "MillToolFrontHolderTypeID";
            FrontHolderTypeComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolFrontHolderTypes.TableName];

            // Index 9 needs at least ten rows in this table; otherwise setting SelectedIndex
            // throws ArgumentOutOfRangeException.
            if (NewTool)
                FrontHolderTypeComboBox.SelectedIndex = 9;
            else
                FrontHolderTypeComboBox.SelectedValue = Row["MillToolFrontHolderTypeID"];
            #endregion Front Holder Types

            #region Shank Types
            ShankComboBox.DisplayMember = "Name";
            ShankComboBox.ValueMember = "MillToolShankTypeID";
            // Binding and then selecting raise SelectedIndexChanged, which sets shank field
            // visibility. A new tool's index 1 hides all five shank fields.
            ShankComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShankTypes.TableName];

            // With no ShankRow, the code sets no selection and the combo keeps whatever the
            // binding selected.
            if (NewTool)
                ShankComboBox.SelectedIndex = 1;
            else if (ShankRow != null)
                ShankComboBox.SelectedValue = ShankRow["ShankTypeID"];
            #endregion Shank Types
            #endregion ComboBoxes

            // This is set before the early returns, so new tools also count as loaded.
            IsLoaded = true;

            #region No New Tool
            // A new tool keeps all text boxes empty.
            if (NewTool)
                return;

            HolderIdTextBox.Text = Row["GibbsHolderID"].ToString();

            // The row stores a radius but the box shows a diameter: a Radius of 0.25 displays as
            // 0.5.
            if (Row["Radius"] != DBNull.Value)
                ToolDiameterTextBox.Text = (Convert.ToDouble(Row["Radius"]) * 2).ToString() ?? "";

            // Save writes into ShankRow without a null check, so a blank row is made here for
            // existing tools that have no shank.
            if (ShankRow == null)
            {
                // The new row is detached from the table. Save adds it when its MillToolShankID is
                // negative. Returning here leaves the shank boxes empty.
                ShankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].NewRow();
                return;
            }

            // Testing ToString() against "" also catches DBNull, whose string form is empty. A
            // NeckRadius of 0.1875 displays as 0.375.
            if (ShankRow["NeckRadius"].ToString() != "")
                ShankNeckRadTextBox.Text = (Convert.ToDouble(ShankRow["NeckRadius"]) * 2).ToString() ?? "";

            if (ShankRow["Radius"].ToString() != "")
                ShankRadTextBox.Text = (Convert.ToDouble(ShankRow["Radius"]) * 2).ToString() ?? "";

            // Lengths and the taper angle are shown as stored, with no scaling.
            if (ShankRow["NeckLength"].ToString() != "")
                ShankNeckLengthTextBox.Text = ShankRow["NeckLength"].ToString();

            if (ShankRow["TaperLength"].ToString() != "")
                ShankTaperLengthTextBox.Text = ShankRow["TaperLength"].ToString();

            if (ShankRow["TaperAngle"].ToString() != "")
                ShankTaperAngleTextBox.Text = ShankRow["TaperAngle"].ToString();
            #endregion No New Tool
        }

        /// <summary>
        /// This runs LoadControl only when the caller has not already called it.
        /// </summary>
        private void MillDataControl_Load(object sender, EventArgs e)
        {
            if (!IsLoaded)
                LoadControl();
        }

        /// <summary>
        /// Row and ShankRow must be non-null. For a new tool, LoadControl returns before it creates
        /// ShankRow, so the caller must supply one. Non-numeric text in any box makes Convert throw
        /// FormatException partway through, leaving earlier columns already written.
        /// </summary>
        public void Save()
        {
            // The ?? fallbacks apply only when a combo has no selection.
            Row["MillToolOrientationID"] = OrientationComboBox.SelectedValue ?? 0;
            Row["MillToolSpindleDirectionID"] = SpindleDirectionComboBox.SelectedValue ?? 0;
            Row["MillToolHolderTypeID"] = HolderTypeComboBox.SelectedValue ?? 2;
            Row["MillToolFrontHolderTypeID"] = FrontHolderTypeComboBox.SelectedValue ?? 4;

            #region Radius
            // This uses the same test as ToolDiamValid. Empty or "0" stores 0; a diameter of 0.5
            // stores a Radius of 0.25.
            if (ToolDiameterTextBox.Text == "" || ToolDiameterTextBox.Text == "0")
                Row["Radius"] = 0;
            else
                Row["Radius"] = Convert.ToDouble(ToolDiameterTextBox.Text) / 2;
            #endregion Radius

            #region Gibbs Holder ID
            // An empty holder ID is stored as DBNull rather than 0.
            if (HolderIdTextBox.Text == "")
                Row["GibbsHolderID"] = DBNull.Value;
            else
                Row["GibbsHolderID"] = Convert.ToInt32(HolderIdTextBox.Text);
            #endregion Gibbs Holder ID

            #region Shank Data
            // No fallback is given here, so a combo with no selection stores null.
            ShankRow["ShankTypeID"] = ShankComboBox.SelectedValue;

            #region Shank Neck Radius
            // Empty boxes store DBNull, which LoadControl reads back as an empty box. Diameters
            // are halved, just as Row's tool radius is.
            if (ShankNeckRadTextBox.Text != "")
                ShankRow["NeckRadius"] = Convert.ToDouble(ShankNeckRadTextBox.Text) / 2;
            else
                ShankRow["NeckRadius"] = DBNull.Value;
            #endregion Shank Neck Radius

            #region Shank Radius
            if (ShankRadTextBox.Text != "")
                ShankRow["Radius"] = Convert.ToDouble(ShankRadTextBox.Text) / 2;
            else
                ShankRow["Radius"] = DBNull.Value;
            #endregion Shank Radius

            if (ShankNeckLengthTextBox.Text != "")
                ShankRow["NeckLength"] = Convert.ToDouble(ShankNeckLengthTextBox.Text);
            else
                ShankRow["NeckLength"] = DBNull.Value;

            if (ShankTaperLengthTextBox.Text != "")
                ShankRow["TaperLength"] = Convert.ToDouble(ShankTaperLengthTextBox.Text);
            else
                ShankRow["TaperLength"] = DBNull.Value;

            if (ShankTaperAngleTextBox.Text != "")
                ShankRow["TaperAngle"] = Convert.ToDouble(ShankTaperAngleTextBox.Text);
            else
                ShankRow["TaperAngle"] = DBNull.Value;

            // A negative MillToolShankID marks a row not yet in the table, such as the one
            // LoadControl creates. It must be added to the table before InsertMillToolShanks runs.
            if (Convert.ToInt32(ShankRow["MillToolShankID"].ToString()) < 0)
            {
                SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Add(ShankRow);
                SQLServerConnection.Connection.InsertMillToolShanks();

                // This copies the shank row's ID, as it stands after the insert, into the tool row
                // to link the two.
                Row["MillToolShankID"] = ShankRow["MillToolShankID"];
            }

            // This runs on every save, including straight after an insert.
            SQLServerConnection.Connection.UpdateMillToolShanks();
            #endregion Shank Data
        }//end -- Save

        /// <summary>
        /// This maps the shank type's list position to the fields shown: indexes 0 and 1 hide all
        /// five, 2 shows all, and 3 hides only the taper fields. Any other index leaves visibility
        /// unchanged. Hidden boxes keep their text, and Save still writes it.
        /// </summary>
        private void ShankComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(ShankComboBox.SelectedIndex)
            {
                case 0:
                    #region Hide Everything
                    ShankNeckRadTextBox.Visible = false;
                    ShankNeckDiaLabel.Visible = false;

                    ShankRadTextBox.Visible = false;
                    ShankDiaLabel.Visible = false;

                    ShankNeckLengthTextBox.Visible = false;
                    ShankNeckLengthLabel.Visible = false;

                    ShankTaperLengthTextBox.Visible = false;
                    ShankTaperLengthLabel.Visible = false;

                    ShankTaperAngleTextBox.Visible = false;
                    ShankTaperAngleLabel.Visible = false;
                    #endregion Hide Everything
                    break;
                case 1:
                    #region Hide Everything
                    ShankNeckRadTextBox.Visible = false;
                    ShankNeckDiaLabel.Visible = false;

                    ShankRadTextBox.Visible = false;
                    ShankDiaLabel.Visible = false;

                    ShankNeckLengthTextBox.Visible = false;
                    ShankNeckLengthLabel.Visible = false;

                    ShankTaperLengthTextBox.Visible = false;
                    ShankTaperLengthLabel.Visible = false;

                    ShankTaperAngleTextBox.Visible = false;
                    ShankTaperAngleLabel.Visible = false;
                    #endregion Hide Everything
                    break;
                case 2:
                    #region All Visible
                    ShankNeckRadTextBox.Visible = true;
                    ShankNeckDiaLabel.Visible = true;

                    ShankRadTextBox.Visible = true;
                    ShankDiaLabel.Visible = true;

                    ShankNeckLengthTextBox.Visible = true;
                    ShankNeckLengthLabel.Visible = true;

                    ShankTaperLengthTextBox.Visible = true;
                    ShankTaperLengthLabel.Visible = true;

                    ShankTaperAngleTextBox.Visible = true;
                    ShankTaperAngleLabel.Visible = true;
                    #endregion All Visible
                    break;
                // This shows the diameters and the neck length but hides the taper length and
                // angle.
                case 3:
                    #region Hide Some
                    ShankNeckRadTextBox.Visible = true;
                    ShankNeckDiaLabel.Visible = true;

                    ShankRadTextBox.Visible = true;
                    ShankDiaLabel.Visible = true;

                    ShankNeckLengthTextBox.Visible = true;
                    ShankNeckLengthLabel.Visible = true;

                    ShankTaperLengthTextBox.Visible = false;
                    ShankTaperLengthLabel.Visible = false;

                    ShankTaperAngleTextBox.Visible = false;
                    ShankTaperAngleLabel.Visible = false;
                    #endregion Hide Some
                    break;
            }
        }//end -- ShankComboBox_SelectedIndexChanged
    }//end -- MillDataControl
}//end -- ToolManager.Windows.Controls
