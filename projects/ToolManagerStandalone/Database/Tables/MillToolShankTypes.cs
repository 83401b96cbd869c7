/*
 * Loads the fixed list of mill tool shank types into a DataSet table. It then replaces each row's
 * stored Name with a label text from Languages. Only a select command is built, because the base
 * class returns null for the update, insert and delete commands, so this table is read but never
 * written back. The constructor prepares the adapter, and FillDataSet must be called after it,
 * since the base fill runs that adapter.
 */
using System.Data;
using System.Data.SqlClient;
using ToolManager.Lang;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// 
    /// </summary>
    public class MillToolShankTypes : Table
    {
        /// <summary>
        /// 
        /// </summary>
        public static string DBTableName = "dbo.MillToolShankTypes";

        /// <summary>
        /// 
        /// </summary>
        public static string TableName = "MillToolShankTypes";

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objds"></param>
        /// <param name="objcon"></param>
        public MillToolShankTypes(DataSet objds, SqlConnection objcon)
        {
            // Each command getter builds a new SqlCommand on every call, so each non-null check
            // below creates one command and the assignment creates a second one, which is the one
            // kept.
            da = new SqlDataAdapter();
            con = objcon;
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

        /// <summary>
        /// 
        /// </summary>
        public override SqlCommand CreateSelectCommand => new SqlCommand("SELECT MillToolShankTypeID, Name FROM " + DBTableName + ";", con);

        /// <summary>
        /// 
        /// </summary>
        public override string DBName => DBTableName;

        /// <summary>
        /// 
        /// </summary>
        public override string Name => TableName;

        /// <summary>
        /// fill dataset
        /// </summary>
        /// <param name="ds">Dataset</param>
        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);
            // Making the ID column the primary key lets callers use Rows.Find, and gives relations
            // in other tables a unique parent column.
            DataColumn dcol = ds.Tables[Name].Columns["MillToolShankTypeID"];
            ds.Tables[Name].PrimaryKey = new[] { dcol };
            DataView dvw = new DataView(ds.Tables[Name])
            {
                Sort = "MillToolShankTypeID"
            };
            // Labels are set by position in the table's loaded row order, rows 0 to 3, not through
            // the view's sort. A table with fewer than four rows makes the indexer throw.
            dvw.Table.Rows[0]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_SHANK, (int)Languages.MillShankLabels.Undefined);
            dvw.Table.Rows[1]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_SHANK, (int)Languages.MillShankLabels.Straight);
            dvw.Table.Rows[2]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_SHANK, (int)Languages.MillShankLabels.Taper);
            dvw.Table.Rows[3]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_SHANK, (int)Languages.MillShankLabels.Step);
        }
    }
}
