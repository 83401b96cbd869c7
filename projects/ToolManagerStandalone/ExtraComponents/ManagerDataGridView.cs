using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NLog;
using ToolManager.Columns;

namespace ToolManager.ExtraComponents
{
    /// <summary>
    /// The grid of every table screen. It shows a DataView and keeps the sort and the row filter
    /// of the screen apart from the view, so that a new view of the same table (UpdateTable) gets
    /// them again. Column headers, widths, order and visibility come from the column layouts of
    /// the ColumnInfoManager.
    /// </summary>
    public class ManagerDataGridView : DataGridView
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        private DataView data;
        private string sortString;
        private string filterString;

        public ManagerDataGridView()
        {
        }

        public ManagerDataGridView(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        /// <summary>
        /// The view shown by the grid. Setting it applies the current sort and filter to the new
        /// view before it is bound, so the grid never shows it unsorted or unfiltered.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataView Data
        {
            get { return data; }
            set
            {
                data = value;
                if (data != null)
                {
                    data.Sort = sortString ?? "";
                    data.RowFilter = filterString ?? "";
                }
                DataSource = data;
            }
        }

        /// <summary>
        /// Sort expression of the view, for example "ToolID". Null or empty means unsorted.
        /// </summary>
        [Category("Data")]
        [DefaultValue(null)]
        public string SortString
        {
            get { return sortString; }
            set
            {
                sortString = value;
                if (data != null)
                {
                    data.Sort = value ?? "";
                }
            }
        }

        /// <summary>
        /// Row filter of the view, for example "ToolID IN (4,7)". Null or empty shows every row.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FilterString
        {
            get { return filterString; }
            set
            {
                filterString = value;
                if (data != null)
                {
                    data.RowFilter = value ?? "";
                }
            }
        }

        /// <summary>
        /// Removes the row filter, so that every row of the table is shown, for example before a
        /// new row is added. The screen's own group or search filter comes back with its next
        /// UpdateTable.
        /// </summary>
        public void DeactivateFilters()
        {
            FilterString = "";
        }

        /// <summary>
        /// Shows a new view of the table, keeping sort, filter, the first shown row and the
        /// selected row, and lays the columns out again for the given type.
        /// </summary>
        public void Update(DataView dataView, ColumnInfoManager.ColumnTypes type)
        {
            int firstRow = FirstDisplayedScrollingRowIndex;
            int selectedRow = SelectedRows.Count > 0 ? SelectedRows[0].Index : -1;

            Data = dataView;
            LoadColumnInfo(type);

            if (selectedRow >= 0 && selectedRow < Rows.Count)
            {
                ClearSelection();
                Rows[selectedRow].Selected = true;
            }
            if (firstRow >= 0 && firstRow < Rows.Count)
            {
                FirstDisplayedScrollingRowIndex = firstRow;
            }
        }

        /// <summary>
        /// Lays the columns out from the stored layout of the type: header text, width, visibility
        /// and order. Columns the layout does not name (keys and other inner fields) are hidden.
        /// </summary>
        public void LoadColumnInfo(ColumnInfoManager.ColumnTypes type)
        {
            ColumnInfo[] infos = ColumnInfoManager.GetColumnInfoArray(type);
            var known = new List<ColumnInfo>();

            foreach (ColumnInfo info in infos)
            {
                if (info == null || info.Id == "ERROR" || info.Id == "#ERROR#")
                    continue;

                DataGridViewColumn column = ColumnOf(info);
                if (column == null)
                    continue;

                column.HeaderText = string.IsNullOrEmpty(info.Text) ? info.Id : info.Text;
                if (info.Width > 0)
                    column.Width = info.Width;
                column.Visible = info.Visible;
                known.Add(info);
            }

            foreach (DataGridViewColumn column in Columns)
            {
                if (!known.Exists(i => ColumnOf(i) == column))
                    column.Visible = false;
            }

            // Display indexes are given in stored order, lowest first, so that setting one does not
            // push an already placed column out of its place.
            known.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            foreach (ColumnInfo info in known)
            {
                try
                {
                    ColumnOf(info).DisplayIndex = Math.Max(0, Math.Min(info.DisplayIndex, Columns.Count - 1));
                }
                catch (InvalidOperationException ex)
                {
                    _logger.Warn(ex);
                }
            }
        }

        /// <summary>
        /// Stores the current layout of the columns (width, order, visibility, header) as the
        /// column list of the type, written to its XML file by the ColumnInfoManager. Entries the grid
        /// has no column for keep their stored values, and the whole list is still saved.
        /// </summary>
        public void SaveListAsXml(ColumnInfoManager.ColumnTypes type)
        {
            foreach (ColumnInfo info in ColumnInfoManager.GetColumnInfoArray(type))
            {
                DataGridViewColumn column = info == null ? null : ColumnOf(info);
                if (column != null)
                {
                    info.Width = column.Width;
                    info.DisplayIndex = column.DisplayIndex;
                    info.Visible = column.Visible;
                    info.Text = column.HeaderText;
                }
            }
            ColumnInfoManager.Save(type);
        }

        /// <summary>
        /// The column a layout entry names: the column of its id, else the column whose name has
        /// '-' where the id has '_', as the ids are enum names (X_Offset names the column X-Offset).
        /// </summary>
        public DataGridViewColumn ColumnOf(ColumnInfo info)
        {
            return Columns[info.Id] ?? Columns[info.Id.Replace('_', '-')];
        }
    }
}
