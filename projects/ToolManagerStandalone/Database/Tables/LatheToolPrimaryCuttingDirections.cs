/*
 * Loads the lathe tool primary cutting direction lookup table into a shared DataSet. FillDataSet
 * keys the table on its ID column and overwrites the Name of the first three rows, by position,
 * with localized labels.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    public class LatheToolPrimaryCuttingDirections : Table
    {
        public static string DBTableName = "dbo.LatheToolPrimaryCuttingDirections";
        public static string TableName = "LatheToolPrimaryCuttingDirections";

        public override SqlCommand CreateSelectCommand
        {
            // There is no ORDER BY here, so server row order decides which label each row gets.
            get { return new SqlCommand(@"SELECT LatheToolPrimaryCuttingDirectionID, Name FROM " + DBTableName + ";", con); }
        }

        public LatheToolPrimaryCuttingDirections(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            con = objcon;

            if (CreateSelectCommand != null)
                da.SelectCommand = CreateSelectCommand;
            if (CreateUpdateCommand != null)
                da.UpdateCommand = CreateUpdateCommand;
            if (CreateInsertCommand != null)
                da.InsertCommand = CreateInsertCommand;
            if (CreateDeleteCommand != null)
                da.DeleteCommand = CreateDeleteCommand;
        }

        public override string DBName { get { return DBTableName; } }
        public override string Name { get { return TableName; } }

		public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);
            DataColumn[] colp = new DataColumn[1];
            // Keying on the ID column lets rows be found by ID and makes duplicate IDs raise an
            // error.
            colp[0] = ds.Tables[Name].Columns["LatheToolPrimaryCuttingDirectionID"];
            ds.Tables[Name].PrimaryKey = colp;

            DataView v = new DataView(ds.Tables[Name]);
            v.Sort = "LatheToolPrimaryCuttingDirectionID";
			// Rows are indexed on the underlying table, not the sorted view, so Rows[0] is the
			// first row filled and gets East_Cut. Fewer than three rows makes the indexer throw.
			v.Table.Rows[0]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DIR_OR, (int)Lang.Languages.DirOrLabels.East_Cut);
			v.Table.Rows[1]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DIR_OR, (int)Lang.Languages.DirOrLabels.South_Cut);
			v.Table.Rows[2]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DIR_OR, (int)Lang.Languages.DirOrLabels.West_Cut);
		}
    }
}
