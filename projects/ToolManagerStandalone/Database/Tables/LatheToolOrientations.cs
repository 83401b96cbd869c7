/*
 * Loads the lathe tool orientation lookup table into a shared DataSet and replaces each row's Name
 * with a localized direction label. The constructor binds a SqlDataAdapter to the given
 * connection, using each command property that returns non-null. FillDataSet runs the base fill,
 * keys the table on its ID column, and then relabels the first eight rows by their position.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    public class LatheToolOrientations : Table
    {
        public static string DBTableName = "dbo.LatheToolOrientations";
        public static string TableName = "LatheToolOrientations";

        public override SqlCommand CreateSelectCommand
        {
            // This query has no ORDER BY, so the row order the server returns decides which row
            // receives which label in FillDataSet.
            get { return new SqlCommand(@"SELECT LatheToolOrientationID, Name FROM " + DBTableName + ";", con); }
        }

        public LatheToolOrientations(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            con = objcon;

            // Each property read builds a new SqlCommand, and only commands that are non-null are
            // set on the adapter.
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
            // Keying on LatheToolOrientationID lets rows be found by ID and makes duplicate IDs
            // raise an error.
            colp[0] = ds.Tables[Name].Columns["LatheToolOrientationID"];
            ds.Tables[Name].PrimaryKey = colp;

            DataView v = new DataView(ds.Tables[Name]);
            v.Sort = "LatheToolOrientationID";
			// Rows are reached through v.Table, the underlying table, so the Sort above does not
			// change which row each index hits. For example, Rows[0] is the first row filled and
			// receives the L_T label. The table must hold at least eight rows, or the indexer
			// throws.
			v.Table.Rows[0]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DIR_OR, (int)Lang.Languages.DirOrLabels.L_T);
			v.Table.Rows[1]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DIR_OR, (int)Lang.Languages.DirOrLabels.R_T);
			v.Table.Rows[2]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DIR_OR, (int)Lang.Languages.DirOrLabels.R_B);
			v.Table.Rows[3]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DIR_OR, (int)Lang.Languages.DirOrLabels.L_B);
			v.Table.Rows[4]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DIR_OR, (int)Lang.Languages.DirOrLabels.T_L);
			v.Table.Rows[5]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DIR_OR, (int)Lang.Languages.DirOrLabels.B_L);
			v.Table.Rows[6]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DIR_OR, (int)Lang.Languages.DirOrLabels.B_R);
			v.Table.Rows[7]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DIR_OR, (int)Lang.Languages.DirOrLabels.T_R);
		}
    }
}
