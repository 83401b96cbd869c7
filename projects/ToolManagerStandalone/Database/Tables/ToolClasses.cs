/*
 * Loads the tool class rows through a select-only adapter and then overwrites their names with
 * strings from Languages for the current language. The names are written by row position, so the
 * table must hold at least three rows, and the first three rows as returned by the select are
 * matched to the mill, lathe and broaching tool classes.
 */
using System.Data;
using System.Data.SqlClient;
using ToolManager.Lang;
using ToolManager.Tools;

namespace ToolManager.Database.Tables
{
    public class ToolClasses : Table
    {
        public static string DBTableName = "dbo.ToolClasses";
        public static string TableName = "ToolClasses";
        
        public ToolClasses(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();

            con = objcon;

            if (CreateSelectCommand != null) da.SelectCommand = CreateSelectCommand;
            if (CreateUpdateCommand != null) da.UpdateCommand = CreateUpdateCommand;
            if (CreateInsertCommand != null) da.InsertCommand = CreateInsertCommand;
            if (CreateDeleteCommand != null) da.DeleteCommand = CreateDeleteCommand;
            
        }
        
        public override SqlCommand CreateSelectCommand =>
            new SqlCommand("SELECT ToolClassID, Name FROM " + DBTableName + ";", con);

        public override string DBName => DBTableName;

        public override string Name => TableName;

        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);

            // set primary keys
            var primKeys = new[] {ds.Tables[Name].Columns["ToolClassID"]};
            // The primary key lets rows be looked up by ToolClassID and rejects duplicate ids.
            ds.Tables[Name].PrimaryKey = primKeys;

            // setup each classid
            var outerView = new DataView(ds.Tables[Name]);
            outerView.Sort = "ToolClassID";

            // These writes go through the table's own Rows, not the sorted view, so index 0 is the
            // first row in fill order; the select has no ORDER BY. After these writes the three
            // rows are in the Modified state.
            outerView.Table.Rows[0]["Name"] = Languages.GetString(
                Languages.StringTypes.LABELS,
                Languages.LabelTypes.TOOL_TYPES, (int) ToolClass.MillTool);

            outerView.Table.Rows[1]["Name"] = Languages.GetString(
                Languages.StringTypes.LABELS,
                Languages.LabelTypes.TOOL_TYPES, (int) ToolClass.LatheTool);

            outerView.Table.Rows[2]["Name"] = Languages.GetString(
                Languages.StringTypes.LABELS,
                Languages.LabelTypes.TOOL_TYPES, (int) ToolClass.BroachingTool);
        }
    }
}
