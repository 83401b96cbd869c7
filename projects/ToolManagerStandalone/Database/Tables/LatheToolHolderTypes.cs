/*
 * Loads the lathe tool holder type lookup table into a shared DataSet and replaces each row's Name
 * with a localized label. The constructor binds a SqlDataAdapter to the given connection, using
 * each command property that returns non-null. FillDataSet then runs the base fill, keys the table
 * on its ID column, and relabels the first six rows by position.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    public class LatheToolHolderTypes : Table
    {
        public static string DBTableName = "dbo.LatheToolHolderTypes";
        public static string TableName = "LatheToolHolderTypes";

        public override SqlCommand CreateSelectCommand
        {
            // Ordering by ID makes row positions follow ascending IDs, which the positional
            // relabelling in FillDataSet depends on.
            get { return new SqlCommand(@"SELECT LatheToolHolderTypeID, Name FROM " + DBTableName + " ORDER BY LatheToolHolderTypeID;", con); }
        }

        public LatheToolHolderTypes(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            con = objcon;

            // Each property read builds a new SqlCommand, so the check and the assignment each
            // create one.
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
            // A single-column key on LatheToolHolderTypeID lets rows be found by ID and makes
            // duplicate IDs raise an error.
            DataColumn[] colp = new DataColumn[1];
            colp[0] = ds.Tables[Name].Columns["LatheToolHolderTypeID"];
            ds.Tables[Name].PrimaryKey = colp;

            DataView v = new DataView(ds.Tables[Name]);
            v.Sort = "LatheToolHolderTypeID";
			// v.Table is the underlying DataTable, so Rows[i] is the i-th row in fill order, not
			// in the view's sort. With the ORDER BY above, the lowest ID gets the Gibbs label.
			// Fewer than six rows makes the indexer throw.
			v.Table.Rows[0]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LATHE_HOLDER, (int)Lang.Languages.LatheHolderLabels.Gibbs);
			v.Table.Rows[1]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LATHE_HOLDER, (int)Lang.Languages.LatheHolderLabels.Boring_Bar);
			v.Table.Rows[2]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LATHE_HOLDER, (int)Lang.Languages.LatheHolderLabels.Other);
			v.Table.Rows[3]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LATHE_HOLDER, (int)Lang.Languages.LatheHolderLabels.Custom);
			v.Table.Rows[4]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LATHE_HOLDER, (int)Lang.Languages.LatheHolderLabels.None);
			v.Table.Rows[5]["Name"] = ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LATHE_HOLDER, (int)Lang.Languages.LatheHolderLabels.ATC);
		}
    }
}
