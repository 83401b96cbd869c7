/*
 * Loads the LatheToolHolderDimTypes lookup table, which holds pairs of id and name, into a
 * DataTable; only the select command is defined here. FillDataSet sets the primary key and then
 * replaces the first two names with labels from Languages.
 */
using System.Data;
using System.Data.SqlClient;
using ToolManager.Lang;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// Lathe Tool Holder Dimension Types
    /// </summary>
    public class LatheToolHolderDimTypes : Table
    {
        #region Public Members
        public static string DBTableName = "dbo.LatheToolHolderDimTypes";
        public static string TableName = "LatheToolHolderDimTypes";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objds"></param>
        /// <param name="objcon"></param>
        public LatheToolHolderDimTypes(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            // con is assigned before the getters run, because the select command is bound to it.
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
                string strSql = "SELECT LatheToolHolderDimTypeID, Name FROM " + DBTableName + ";";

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

            DataColumn parentColumn = ds.Tables[Name].Columns["LatheToolHolderDimTypeID"];
            // The id column becomes the primary key, which keeps it unique in memory.
            ds.Tables[Name].PrimaryKey = new DataColumn[] { parentColumn };

            DataView dv = new DataView(ds.Tables[Name]);
            dv.Sort = "LatheToolHolderDimTypeID";

            // Rows are taken from the underlying table in load order, so the select must return
            // the holder type first and the boring type second. At least two rows are needed, or
            // the indexer throws.
            dv.Table.Rows[0]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LATHE_HOLDER, (int)Languages.LatheHolderLabels.Dim_Holder);
            dv.Table.Rows[1]["Name"] = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LATHE_HOLDER, (int)Languages.LatheHolderLabels.Dim_Boring);
        }
        #endregion
    }
}
