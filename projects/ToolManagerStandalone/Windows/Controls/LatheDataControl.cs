/*
 * Binds five lookup combo boxes for a lathe tool to tables in the shared dataset on
 * SQLServerConnection.Connection and writes the chosen IDs back into a DataRow. The caller sets
 * NewTool and Row first. LoadControl then binds each box and either clears its selection (new
 * tool) or selects the value stored in Row. LoadControl runs once, either called directly or from
 * the Load event while IsLoaded is false. Save copies the selections into Row, using fixed
 * defaults where a box is empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;
using ToolManager.Database;
using ToolManager.Database.Tables;
using ToolManager.Lang;

namespace ToolManager.Windows.Controls
{
    public class LatheDataControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private WatermarkComboBox HolderTypeComboBox;
        private WatermarkComboBox OrientationComboBox;
        private WatermarkComboBox HolderDimTypeComboBox;
        private WatermarkComboBox CuttingDirectionComboBox;
        private WatermarkComboBox HolderDefinitionComboBox;

        /// <summary>
        /// Used for new tools
        /// </summary>
        public bool NewTool { get; set; }

        /// <summary>
        /// Data row of the selected tool
        /// </summary>
        public DataRow Row { get; set; }

        /// <summary>
        /// Indicates if this user control is already loaded
        /// </summary>
        public bool IsLoaded { get; set; }

        /// <summary>
        /// Returns the selected holder type id on the tool form
        /// </summary>
        public int HolderType
        {
            get
            {
                // With nothing selected, SelectedValue is null and Convert.ToInt32(null) returns
                // 0, so 0 here means no holder type chosen.
                return Convert.ToInt32(this.HolderTypeComboBox.SelectedValue);
            }

            set
            {
                // Matches against the LatheToolHolderTypeID column, so this only works after
                // LoadControl has set ValueMember and DataSource.
                this.HolderTypeComboBox.SelectedValue = value;
            }
        }
        #region Constructor

        public LatheDataControl()
        {
            InitializeComponent();

            // Starting false lets the Load event run LoadControl if the host has not already
            // called it.
            IsLoaded = false;
        }

        /// <summary>
        /// Requires Row to be set when NewTool is false, since each ID is read from it.
        /// DisplayMember and ValueMember are set before DataSource so binding uses the right
        /// columns.
        /// </summary>
        public void LoadControl()
        {
            // These two boxes stay hidden, but they are still bound here and still written to Row
            // by Save.
            this.OrientationComboBox.Visible = false;
            this.CuttingDirectionComboBox.Visible = false;
            this.OrientationComboBox.DisplayMember = "Name";
            this.OrientationComboBox.ValueMember = "LatheToolOrientationID";
            this.OrientationComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Database.Tables.LatheToolOrientations.TableName];

            if (NewTool)
            {
                // Binding a data source selects its first row, so this resets the box to empty for
                // a new tool.
                OrientationComboBox.SelectedIndex = -1;
            }
            else
            {
                OrientationComboBox.SelectedValue = Row["LatheToolOrientationID"];
            }

            this.CuttingDirectionComboBox.DisplayMember = "Name";
            this.CuttingDirectionComboBox.ValueMember = "LatheToolPrimaryCuttingDirectionID";
            this.CuttingDirectionComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Database.Tables.LatheToolPrimaryCuttingDirections.TableName];

            if (NewTool)
            {
                CuttingDirectionComboBox.SelectedIndex = -1;
            }
            else
            {
                CuttingDirectionComboBox.SelectedValue = Row["LatheToolPrimaryCuttingDirectionID"];
            }

            this.HolderTypeComboBox.DisplayMember = "Name";
            this.HolderTypeComboBox.ValueMember = "LatheToolHolderTypeID";
            this.HolderTypeComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Database.Tables.LatheToolHolderTypes.TableName];

            if (NewTool)
            {
                HolderTypeComboBox.SelectedIndex = -1;
            }
            else
            {
                HolderTypeComboBox.SelectedValue = Row["LatheToolHolderTypeID"];
            }

            this.HolderDefinitionComboBox.DisplayMember = "Name";
            this.HolderDefinitionComboBox.ValueMember = "LatheToolHolderDefinitionID";
            this.HolderDefinitionComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Database.Tables.LatheToolHolderDefinitions.TableName];

            if (NewTool)
            {
                HolderDefinitionComboBox.SelectedIndex = -1;
            }
            else
            {
                HolderDefinitionComboBox.SelectedValue = Row["LatheToolHolderDefinitionID"];
            }

            this.HolderDimTypeComboBox.DisplayMember = "Name";
            this.HolderDimTypeComboBox.ValueMember = "LatheToolHolderDimTypeID";
            this.HolderDimTypeComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Database.Tables.LatheToolHolderDimTypes.TableName];

            if (NewTool)
            {
                HolderDimTypeComboBox.SelectedIndex = -1;
            }
            else
            {
                HolderDimTypeComboBox.SelectedValue = Row["LatheToolHolderDimTypeID"];
            }

            // Marks loading done so a later Load event does not rebind and overwrite the user's
            // selections.
            IsLoaded = true;
        }
        #endregion

        #region "Events"

        private void LatheDataControl_Load(object sender, EventArgs e)
        {
            // Skips binding when the host already called LoadControl, for example to set
            // HolderType before the control is shown.
            if (!IsLoaded)
            {
                LoadControl();
            }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Only updates the in-memory Row; nothing is sent to the database here. An empty box gives
        /// a null SelectedValue, so the ?? fallback applies. For example, an unselected holder type
        /// stores 4.
        /// </summary>
        public void Save()
        {
            Row["LatheToolOrientationID"] = OrientationComboBox.SelectedValue ?? 0;
            Row["LatheToolPrimaryCuttingDirectionID"] = CuttingDirectionComboBox.SelectedValue ?? 0;
            Row["LatheToolHolderTypeID"] = HolderTypeComboBox.SelectedValue ?? 4;
            Row["LatheToolHolderDefinitionID"] = HolderDefinitionComboBox.SelectedValue ?? 2;
            Row["LatheToolHolderDimTypeID"] = HolderDimTypeComboBox.SelectedValue ?? 0;

            if (NewTool)
            {
                // Only new tools get this size ID; existing rows keep their stored
                // LatheToolSizeID.
                Row["LatheToolSizeID"] = 11;
            }
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 is a 3-pixel vertical divider at x 216, anchored to stretch with the control's
        /// height. The combo boxes are stacked 30 pixels apart at x 237. The Load handler is hooked
        /// last.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.HolderTypeComboBox = new WatermarkComboBox();
            this.OrientationComboBox = new WatermarkComboBox();
            this.HolderDimTypeComboBox = new WatermarkComboBox();
            this.CuttingDirectionComboBox = new WatermarkComboBox();
            this.HolderDefinitionComboBox = new WatermarkComboBox();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.panel1.BackColor = SystemColors.Control;
            this.panel1.Location = new Point(216, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(3, 222);
            this.panel1.TabIndex = 68;
            // 
            // HolderTypeComboBox
            // 
            this.HolderTypeComboBox.BackColor = SystemColors.Menu;
            this.HolderTypeComboBox.Cue = "Holder Type";
            this.HolderTypeComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.HolderTypeComboBox.FlatStyle = FlatStyle.Flat;
            this.HolderTypeComboBox.FormattingEnabled = true;
            this.HolderTypeComboBox.Location = new Point(237, 24);
            this.HolderTypeComboBox.Name = "HolderTypeComboBox";
            this.HolderTypeComboBox.Size = new Size(182, 24);
            this.HolderTypeComboBox.TabIndex = 70;
            // 
            // OrientationComboBox
            // 
            this.OrientationComboBox.BackColor = SystemColors.Menu;
            this.OrientationComboBox.Cue = "Orientation";
            this.OrientationComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.OrientationComboBox.FlatStyle = FlatStyle.Flat;
            this.OrientationComboBox.FormattingEnabled = true;
            this.OrientationComboBox.Location = new Point(237, 54);
            this.OrientationComboBox.Name = "OrientationComboBox";
            this.OrientationComboBox.Size = new Size(182, 24);
            this.OrientationComboBox.TabIndex = 71;
            // 
            // HolderDimTypeComboBox
            // 
            this.HolderDimTypeComboBox.BackColor = SystemColors.Menu;
            this.HolderDimTypeComboBox.Cue = "Holder Dim Type";
            this.HolderDimTypeComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.HolderDimTypeComboBox.FlatStyle = FlatStyle.Flat;
            this.HolderDimTypeComboBox.FormattingEnabled = true;
            this.HolderDimTypeComboBox.Location = new Point(237, 84);
            this.HolderDimTypeComboBox.Name = "HolderDimTypeComboBox";
            this.HolderDimTypeComboBox.Size = new Size(182, 24);
            this.HolderDimTypeComboBox.TabIndex = 72;
            // 
            // CuttingDirectionComboBox
            // 
            this.CuttingDirectionComboBox.BackColor = SystemColors.Menu;
            this.CuttingDirectionComboBox.Cue = "Cutting Direction";
            this.CuttingDirectionComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.CuttingDirectionComboBox.FlatStyle = FlatStyle.Flat;
            this.CuttingDirectionComboBox.FormattingEnabled = true;
            this.CuttingDirectionComboBox.Location = new Point(237, 114);
            this.CuttingDirectionComboBox.Name = "CuttingDirectionComboBox";
            this.CuttingDirectionComboBox.Size = new Size(182, 24);
            this.CuttingDirectionComboBox.TabIndex = 73;
            // 
            // HolderDefinitionComboBox
            // 
            this.HolderDefinitionComboBox.BackColor = SystemColors.Menu;
            this.HolderDefinitionComboBox.Cue = "Holder Definition";
            this.HolderDefinitionComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.HolderDefinitionComboBox.FlatStyle = FlatStyle.Flat;
            this.HolderDefinitionComboBox.FormattingEnabled = true;
            this.HolderDefinitionComboBox.Location = new Point(237, 144);
            this.HolderDefinitionComboBox.Name = "HolderDefinitionComboBox";
            this.HolderDefinitionComboBox.Size = new Size(182, 24);
            this.HolderDefinitionComboBox.TabIndex = 74;
            // 
            // LatheDataControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.HolderDefinitionComboBox);
            this.Controls.Add(this.CuttingDirectionComboBox);
            this.Controls.Add(this.HolderDimTypeComboBox);
            this.Controls.Add(this.OrientationComboBox);
            this.Controls.Add(this.HolderTypeComboBox);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 8.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LatheDataControl";
            this.Size = new Size(434, 222);
            this.Load += new EventHandler(this.LatheDataControl_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
