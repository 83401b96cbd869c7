/*
 * Loads the ToolUnits table from the database into a DataSet and replaces stored unit names with
 * interface-language labels. The constructor stores the connection and hands the adapter whichever
 * commands the properties yield; only the select command, reading ID and name, is defined here.
 * FillDataSet runs the base fill, then sets ToolUnitID as the key and relabels rows.
 */
using System.Data;
using System.Data.SqlClient;
using ToolManager.Lang;

namespace ToolManager.Database.Tables
{
    public class ToolUnits : Table
    {
        public ToolUnits(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            // The connection must be set first, because the select getter passes con into each new
            // command it builds.
            con = objcon;
            // Each property read builds a new SqlCommand, so the null check and the assignment
            // create two separate commands and the adapter keeps the second.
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
        public static string DBTableName = "dbo.ToolUnits";
        public static string TableName = "ToolUnits";
        #endregion

        #region Database functions

        public override SqlCommand CreateSelectCommand => new SqlCommand($"SELECT ToolUnitID, Name FROM {DBTableName};", con);
        #endregion

        #region Table functions
        public override string DBName => DBTableName;

        public override string Name => TableName;

        /// <summary>
        /// Names replace the database values with interface-language labels.
        /// </summary>
        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);
            // The table is looked up only after the base fill, which must have produced it.
            var parent = ds.Tables[Name].Columns["ToolUnitID"];
            // The key lets rows be found by ToolUnitID and fails if the loaded data holds
            // duplicate IDs.
            ds.Tables[Name].PrimaryKey = new DataColumn[1] { parent };
            var dv = new DataView(ds.Tables[Name])
            {
                Sort = "ToolUnitID"
            };
            // The first three rows take labels 0 to 2 by their position in the table, not by ID;
            // fewer than three rows throws, and rows after the third keep their database names.
            dv.Table.Rows[0]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL_UNITS, (int)Languages.ToolUnitLabels.Metric);
            dv.Table.Rows[1]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL_UNITS, (int)Languages.ToolUnitLabels.Inch);
            dv.Table.Rows[2]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL_UNITS, (int)Languages.ToolUnitLabels.Unknown);
        }
        #endregion
    }
}
