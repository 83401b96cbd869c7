using System;
using System.Data;

namespace ToolManager.Windows
{
    /// <summary>
    /// Row helpers of the tool screens.
    /// </summary>
    public static class RowFunctions
    {
        /// <summary>
        /// Updates a tool row from a row made from the tool in the CAM part (Tool.ToDataRow on a
        /// new, unattached row). The row keeps its key, picture and creation date, and the values
        /// the part does not carry (ToDataRow leaves them empty: notes, item number, barcode,
        /// supplier) keep theirs; every other column takes the part's value. Modified is set to
        /// now.
        /// </summary>
        public static void UpdateToolRow(ref DataRow row, DataRow source)
        {
            DataTable table = row.Table;
            foreach (DataColumn column in source.Table.Columns)
            {
                if (!table.Columns.Contains(column.ColumnName))
                    continue;
                DataColumn target = table.Columns[column.ColumnName];
                if (target.ReadOnly || target.Expression.Length > 0 || target.AutoIncrement)
                    continue;
                if (Array.IndexOf(table.PrimaryKey, target) >= 0 || column.ColumnName == "ToolID"
                    || column.ColumnName == "Picture" || column.ColumnName == "Created" || column.ColumnName == "Modified")
                    continue;
                object value = source[column];
                if (value == DBNull.Value)
                    continue;
                if (!Equals(row[target], value))
                    row[target] = value;
            }
            if (table.Columns.Contains("Modified"))
                row["Modified"] = DateTime.Now;
        }
    }
}
