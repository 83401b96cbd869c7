/*
 * Loads the LatheToolHolderDefinitions lookup table, which holds pairs of id and name, into a
 * DataTable; only the select command is defined here. After the fill, FillDataSet sets the primary
 * key and replaces the first three names with labels from Languages, so the in-memory text follows
 * the label set rather than the stored value.
 */
using System.Data;
using System.Data.SqlClient;
using ToolManager.Lang;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// Lathe Tool Holder Definitions
    /// </summary>
    public class LatheToolHolderDefinitions : Table
    {
        #region Public Members
        public static string DBTableName = "dbo.LatheToolHolderDefinitions";
        public static string TableName = "LatheToolHolderDefinitions";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objds"></param>
        /// <param name="objcon"></param>
        public LatheToolHolderDefinitions(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            // The connection is stored before the getters run, because the select command is bound
            // to con.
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

        /// <summary>
        /// Get's the select all command
        /// </summary>
        /// <returns></returns>
        public override SqlCommand CreateSelectCommand
        {
            get
            {
                string strSql = "SELECT LatheToolHolderDefinitionID, Name FROM " + DBTableName + ";";

                return new SqlCommand(strSql, con);
            }
        }

        /// <summary>
        /// Gets the table's name in the database
        /// </summary>
        public override string DBName
        {
            get
            {
                return DBTableName;
            }
        }

        /// <summary>
        /// Gets the table's name in the data set
        /// </summary>
        public override string Name
        {
            get
            {
                return TableName;
            }
        }

        /// <summary>
        /// Fills the dataset
        /// </summary>
        /// <param name="ds"></param>
        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);

            DataColumn parentColumn = ds.Tables[Name].Columns["LatheToolHolderDefinitionID"];
            // Setting the id as primary key keeps it unique in memory and allows Rows.Find
            // lookups.
            ds.Tables[Name].PrimaryKey = new DataColumn[] { parentColumn };

            DataView dv = new DataView(ds.Tables[Name]);
            dv.Sort = "LatheToolHolderDefinitionID";

            // dv.Table is the underlying table, so Rows is indexed in load order. Which row gets
            // which label therefore depends on the order the select returns, and the table needs
            // at least three rows or the indexer throws.
            dv.Table.Rows[0]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LATHE_HOLDER, (int)Languages.LatheHolderLabels.Head_Rotary_0);
            dv.Table.Rows[1]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LATHE_HOLDER, (int)Languages.LatheHolderLabels.Tool_B_Rot);
            dv.Table.Rows[2]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LATHE_HOLDER, (int)Languages.LatheHolderLabels.Undefined_Rot);
        }
        #endregion
    }
}
