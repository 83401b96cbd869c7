using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ToolManager.Lang;

namespace ToolManager.Windows.Controls
{
    /// <summary>
    /// Edits the detailed mill data of Row as a list of cells, one per Tools column. The cell
    /// numbers are fixed, whatever the tool type: ToolDialog checks and defaults the cells by
    /// number before Save writes them back to Row.
    /// </summary>
    public class DetailedToolDataControl : UserControl
    {
        /// <summary>
        /// The Tools column behind each cell, in cell order: 0 radius, 3 number of flutes, 4 length,
        /// 5 flute length, 11 cutter compensation offset, 12 pitch and 13 threads per inch.
        /// </summary>
        private static readonly Languages.ToolColumns[] CellColumns =
        {
            Languages.ToolColumns.Radius,
            Languages.ToolColumns.TopCornerRadius,
            Languages.ToolColumns.CornerRadius,
            Languages.ToolColumns.NumberOfFlutes,
            Languages.ToolColumns.Length,
            Languages.ToolColumns.FluteLength,
            Languages.ToolColumns.FluteRadius,
            Languages.ToolColumns.HasOptions,
            Languages.ToolColumns.TipRadius,
            Languages.ToolColumns.DraftAngle,
            Languages.ToolColumns.SyncShankNFluteRadius,
            Languages.ToolColumns.CRCOffset,
            Languages.ToolColumns.Pitch,
            Languages.ToolColumns.ThreadsPerInch,
            Languages.ToolColumns.LeadTip,
            Languages.ToolColumns.TipToCornerRadius
        };

        /// <summary>
        /// Tool types whose thread cells (pitch and threads per inch) are edited: tap, thread mill
        /// half profile, rigid tap and thread mill full profile. The other types keep them read
        /// only.
        /// </summary>
        private static readonly int[] ThreadToolTypes =
        {
            (int)ToolManager.Tools.ToolTypes.TapMT,
            (int)ToolManager.Tools.ToolTypes.ThrdMillHalfProfMT,
            (int)ToolManager.Tools.ToolTypes.RigidTapMT,
            (int)ToolManager.Tools.ToolTypes.ThrdMillFullProfMT
        };

        private System.ComponentModel.IContainer components = null;
        private DataGridView DataGridView;
        private DataGridViewTextBoxColumn NameColumn;
        private DataGridViewTextBoxColumn ValueColumn;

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

        #region Constructor

        public DetailedToolDataControl()
        {
            InitializeComponent();

            IsLoaded = false;
        }

        /// <summary>
        /// Fills the cells on the first Load, for the tool type stored in Row. ToolDialog reloads
        /// them itself when the type or shank changes.
        /// </summary>
        private void DetailedToolDataControl_Load(object sender, EventArgs e)
        {
            EnsureLoaded();
        }

        /// <summary>
        /// ToolDialog may read the cells before the page was ever shown, so the accessors load
        /// them from Row first when needed.
        /// </summary>
        private void EnsureLoaded()
        {
            if (IsLoaded || Row == null)
                return;

            int toolTypeId = Row.Table.Columns.Contains("ToolTypeID") && Row["ToolTypeID"] != DBNull.Value ? Convert.ToInt32(Row["ToolTypeID"]) : 0;
            LoadControl(toolTypeId, 0);
        }

        /// <summary>
        /// Builds one cell per column with its caption and the value held in Row (empty for
        /// DBNull). The shank type does not change the cells; the tool type decides whether the
        /// thread cells can be edited.
        /// </summary>
        public void LoadControl(int toolTypeId, int millShankType)
        {
            NameColumn.HeaderText = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Properties);
            ValueColumn.HeaderText = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.DetailedData);

            DataGridView.Rows.Clear();
            bool threadTool = Array.IndexOf(ThreadToolTypes, toolTypeId) >= 0;
            for (int i = 0; i < CellColumns.Length; i++)
            {
                string columnName = CellColumns[i].ToString();
                string caption = Languages.GetString(Languages.StringTypes.COLUMNS, Languages.ColumnTypes.TOOL, (int)CellColumns[i]).Text;
                object value = Row != null && Row.Table.Columns.Contains(columnName) ? Row[columnName] : DBNull.Value;

                int rowIndex = DataGridView.Rows.Add(caption, value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture));
                // Pitch and threads per inch (cells 12 and 13) only mean something for threads.
                if (i == 12 || i == 13)
                    DataGridView.Rows[rowIndex].Cells[1].ReadOnly = !threadTool;
            }

            IsLoaded = true;
        }
        #endregion

        #region "Methods"

        /// <summary>
        /// The text of a cell, "" when it is empty.
        /// </summary>
        public string DataCellValue(int index)
        {
            EnsureLoaded();
            DataGridView.EndEdit();
            object value = DataGridView.Rows[index].Cells[1].Value;
            return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public void SetDataCellValue(int index, object value)
        {
            EnsureLoaded();
            DataGridView.Rows[index].Cells[1].Value = Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Selects a cell and opens it for editing, so the user can correct it.
        /// </summary>
        public void DataSetFocus(int index)
        {
            EnsureLoaded();
            DataGridView.Focus();
            DataGridView.CurrentCell = DataGridView.Rows[index].Cells[1];
            DataGridView.BeginEdit(true);
        }

        /// <summary>
        /// Writes every cell to its column of Row, converted to the column's type. An empty cell
        /// writes DBNull.
        /// </summary>
        public void Save()
        {
            if (!IsLoaded)
                return;

            DataGridView.EndEdit();
            for (int i = 0; i < CellColumns.Length; i++)
            {
                string columnName = CellColumns[i].ToString();
                if (!Row.Table.Columns.Contains(columnName))
                    continue;

                string text = DataCellValue(i).Trim();
                if (text == "")
                {
                    Row[columnName] = DBNull.Value;
                    continue;
                }

                Type type = Row.Table.Columns[columnName].DataType;
                Row[columnName] = type == typeof(bool) ? (object)bool.Parse(text) : Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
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

        private void InitializeComponent()
        {
            this.DataGridView = new DataGridView();
            this.NameColumn = new DataGridViewTextBoxColumn();
            this.ValueColumn = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridView
            // 
            this.DataGridView.AllowUserToAddRows = false;
            this.DataGridView.AllowUserToDeleteRows = false;
            this.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.NameColumn,
            this.ValueColumn});
            this.DataGridView.Dock = DockStyle.Fill;
            this.DataGridView.Location = new Point(0, 0);
            this.DataGridView.Name = "DataGridView";
            this.DataGridView.RowHeadersVisible = false;
            this.DataGridView.Size = new Size(434, 284);
            this.DataGridView.TabIndex = 0;
            // 
            // NameColumn
            // 
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.ReadOnly = true;
            // 
            // ValueColumn
            // 
            this.ValueColumn.Name = "ValueColumn";
            // 
            // DetailedToolDataControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.DataGridView);
            this.Font = new Font("Segoe UI", 8.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DetailedToolDataControl";
            this.Size = new Size(434, 284);
            this.Load += new EventHandler(this.DetailedToolDataControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
