/*
 * Loads the mill tool spindle directions into a DataSet table and overwrites their names with
 * localized clockwise and counter-clockwise labels. It follows the same pattern as the other
 * lookup tables: only a select command exists, so the rows are read-only for the adapter.
 * FillDataSet depends on the adapter the constructor sets up.
 */
using System.Data;
using System.Data.SqlClient;
using ToolManager.Lang;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// 
    /// </summary>
    public class MillToolSpindleDirections : Table
    {
        /// <summary>
        /// 
        /// </summary>
        public static string DBTableName = "dbo.MillToolSpindleDirections";

        /// <summary>
        /// 
        /// </summary>
        public static string TableName = "MillToolSpindleDirections";

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objds"></param>
        /// <param name="objcon"></param>
        public MillToolSpindleDirections(DataSet objds, SqlConnection objcon)
        {
            // The update, insert and delete getters come from the base class and return null, so
            // only SelectCommand is set here.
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
        public override SqlCommand CreateSelectCommand => new SqlCommand("SELECT MillToolSpindleDirectionID, Name FROM " + DBTableName + ";", con);

        /// <summary>
        /// 
        /// </summary>
        public override string DBName => DBTableName;

        /// <summary>
        /// 
        /// </summary>
        public override string Name => TableName;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ds"></param>
        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);
            DataColumn dcol = ds.Tables[Name].Columns["MillToolSpindleDirectionID"];
            ds.Tables[Name].PrimaryKey = new[] { dcol };
            // The sorted view is not used to pick rows, because dvw.Table.Rows indexes the
            // underlying table in load order.
            DataView dvw = new DataView(ds.Tables[Name]) { Sort = "MillToolSpindleDirectionID" };
            // Row 0 gets the clockwise label and row 1 the counter-clockwise one. A table with
            // fewer than two rows makes the second assignment throw.
            dvw.Table.Rows[0]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DIR_OR, (int)Languages.DirOrLabels.ClockWise);
            dvw.Table.Rows[1]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DIR_OR, (int)Languages.DirOrLabels.CounterClockWise);
        }
    }
}
