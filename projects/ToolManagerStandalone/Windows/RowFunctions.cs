using System;
using System.Data;
using ToolManager.Database;
using Tables = ToolManager.Database.Tables;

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

        /// <summary>
        /// Adds and stores a copy of the shank row shankId, and returns the copy's key: a new tool
        /// takes a shank row of its own, as a duplicate does, so a change to its shank leaves the
        /// tool it was made from as it was.
        /// </summary>
        public static int CopyShank(object shankId)
        {
            DataTable shanks = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName];
            DataRow shank = shanks.NewRow();
            // The key NewRow gives the copy survives the ItemArray copy, as in Duplicate.
            int key = Convert.ToInt32(shank["MillToolShankID"]);
            shank.ItemArray = shanks.Rows.Find(shankId).ItemArray;
            shank["MillToolShankID"] = key;
            shanks.Rows.Add(shank);
            // Stored at once, so the tool takes the key the database gives the shank.
            SQLServerConnection.Connection.InsertMillToolShanks();
            return Convert.ToInt32(shank["MillToolShankID"]);
        }
    }
}
