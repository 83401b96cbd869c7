/*
 * Loads tool type rows (ID and name) from the database into a DataSet table, keys them by
 * ToolTypeID, then replaces each stored name with a localized label, so displayed names come from
 * the language resources rather than the database.
 */
using System.Data;
using System.Data.SqlClient;
using ToolManager.Lang;

namespace ToolManager.Database.Tables
{
    public class ToolTypes : Table
    {
        public ToolTypes(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            con = objcon;
            // Each adapter command is assigned only when the matching property returns one; this
            // class overrides only the select, so the others depend on the base class.
            if (CreateSelectCommand != null)
            {
                da.SelectCommand = CreateSelectCommand;
            }
            if (CreateUpdateCommand != null)
            {
                da.UpdateCommand = CreateUpdateCommand;
            }
            if (CreateInsertCommand != null)
            {
                da.InsertCommand = CreateInsertCommand;
            }
            if (CreateDeleteCommand != null)
            {
                da.DeleteCommand = CreateDeleteCommand;
            }
        }

        #region Table
        public static string DBTableName = "dbo.ToolTypes";
        public static string TableName = "ToolTypes";
        #endregion

        #region Database functions

        public override SqlCommand CreateSelectCommand => new SqlCommand($"SELECT ToolTypeID, Name FROM {DBTableName};", con);
        #endregion

        #region Table functions
        public override string DBName => DBTableName;

        public override string Name => TableName;

        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);
            var parent = ds.Tables[Name].Columns["ToolTypeID"];
            // With ToolTypeID as primary key, Rows.Find works by ID and duplicate IDs are
            // rejected.
            ds.Tables[Name].PrimaryKey = new DataColumn[1] { parent };
            var dv = new DataView(ds.Tables[Name])
            {
                Sort = "ToolTypeID"
            };
            // The loop walks the table's own row order, not the view's sort; row 0 gets label
            // index 4, row 1 gets index 5, and so on.
            for (var i = 0; i < dv.Table.Rows.Count; i++)
            {
                var dr = dv.Table.Rows[i];
                dr["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL_TYPES, i + 4);
            }
        }
        #endregion
    }
}
