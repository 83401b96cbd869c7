/*
 * Loads the holder type rows through a select-only adapter and replaces each stored name with a
 * Languages label for one of five ToolHolderType values. The labels are written by row position,
 * so the table needs at least five rows, and their fill order must match the order of the five
 * holder types below.
 */
using System.Data;
using System.Data.SqlClient;
using ToolManager.Lang;
using ToolManager.Tools;

namespace ToolManager.Database.Tables
{
    public class ToolHolderTypes : Table
    {
        public static string DBTableName = "dbo.ToolHolderTypes";
        public static string TableName = "ToolHolderTypes";

        public ToolHolderTypes(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();

            con = objcon;

            if (CreateSelectCommand != null) da.SelectCommand = CreateSelectCommand;
            if (CreateUpdateCommand != null) da.UpdateCommand = CreateUpdateCommand;
            if (CreateInsertCommand != null) da.InsertCommand = CreateInsertCommand;
            if (CreateDeleteCommand != null) da.DeleteCommand = CreateDeleteCommand;
 
        }

        public override SqlCommand CreateSelectCommand =>
            new SqlCommand("SELECT ToolHolderTypeID, Name FROM " + DBTableName + ";", con);

        public override string DBName => DBTableName;

        public override string Name => TableName;

        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);

            // set primary key
            var primKeys = new[] {ds.Tables[Name].Columns["ToolHolderTypeID"]};
            // With ToolHolderTypeID as the primary key, rows can be found by id and duplicate ids
            // are rejected.
            ds.Tables[Name].PrimaryKey = primKeys;

            var outerView = new DataView(ds.Tables[Name]) {Sort = "ToolHolderTypeID"};
            // The view's sort is not used, because Rows indexes the table in fill order; the
            // select has no ORDER BY, so row 0 is whatever the database returns first, and fewer
            // than five rows makes a later index throw.
            outerView.Table.Rows[0]["Name"] = Languages.GetString(
                Languages.StringTypes.LABELS,
                Languages.LabelTypes.TOOL_HOLDER, (int) ToolHolderType.NoToolHolder);

            outerView.Table.Rows[1]["Name"] = Languages.GetString(
                Languages.StringTypes.LABELS,
                Languages.LabelTypes.TOOL_HOLDER, (int) ToolHolderType.AutomaticToolHolder);

            outerView.Table.Rows[2]["Name"] = Languages.GetString(
                Languages.StringTypes.LABELS,
                Languages.LabelTypes.TOOL_HOLDER, (int) ToolHolderType.ExtrudedPathToolHolder);

            outerView.Table.Rows[3]["Name"] = Languages.GetString(
                Languages.StringTypes.LABELS,
                Languages.LabelTypes.TOOL_HOLDER, (int) ToolHolderType.RevolvedPathToolHolder);

            outerView.Table.Rows[4]["Name"] = Languages.GetString(
                Languages.StringTypes.LABELS,
                Languages.LabelTypes.TOOL_HOLDER, (int) ToolHolderType.SolidToolHolder);
        }
    }
}
