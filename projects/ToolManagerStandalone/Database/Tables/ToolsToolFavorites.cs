/*
 * Holds the many-to-many links between tools and favorite groups in a DataSet table. The
 * constructor wires the adapter with the overridden select, insert and delete commands; no update
 * is defined, since a row holds only its key pair. FillDataSet loads the rows and keys them by
 * both IDs. Once the Tools and ToolFavorites tables are loaded, the two FK methods add relations
 * and parent-derived columns. The static delete helpers only mark rows in the DataSet, and the
 * delete command writes those removals back when the adapter updates.
 */
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    public class ToolsToolFavorites : Table
    {
        public ToolsToolFavorites(DataSet objds, SqlConnection objcon)
        {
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

        #region Table
        public static string DBTableName = "dbo.ToolsToolFavorites";
        public static string TableName = "ToolsToolFavorites";
        #endregion
        #region Foreign Keys
        /// <summary>
        /// These relation names also appear inside the expression columns' Parent(...) references,
        /// so renaming one changes both.
        /// </summary>
        public static string ToolsToolFavorites_ToolFavorites = "FK_ToolsToolFavorites_ToolFavorites";
        public static string ToolsToolFavorites_Tools = "FK_ToolsToolFavorites_Tools";
        #endregion

        #region Database functions

        public override SqlCommand CreateSelectCommand
        {
            get
            {
                return new SqlCommand($"SELECT ToolID,ToolFavoriteID FROM {DBTableName};", con);
            }
        }
        /// <summary>
        /// Marks every link row of one tool as deleted. FindRows searches on the view's Sort
        /// column, so Sort must name ToolID. Rows that were added and never saved are removed
        /// outright.
        /// </summary>
        public static void DeleteByToolID(DataSet ds, int id)
        {
            var dv = new DataView(ds.Tables[TableName])
            {
                Sort = "ToolID"
            };
            var drv = dv.FindRows(id);
            for (var i = 0; i < drv.Length; i++)
            {
                drv[i].Delete();
            }
        }
        /// <summary>
        /// Same as DeleteByToolID, but removes every tool in one favorite group, matched on
        /// ToolFavoriteID.
        /// </summary>
        public static void DeleteByGroupID(DataSet ds, int id)
        {
            var dv = new DataView(ds.Tables[TableName])
            {
                Sort = "ToolFavoriteID"
            };
            var drv = dv.FindRows(id);
            for (var i = 0; i < drv.Length; i++)
            {
                drv[i].Delete();
            }
        }
        public override SqlCommand CreateInsertCommand
        {
            get
            {
                //https://msdn.microsoft.com/de-de/library/h5bumt54(v=vs.110).aspx
                var cmd = new SqlCommand($"INSERT INTO {DBTableName} Values(@ToolID,@ToolFavoriteID)", con)
                {
                    CommandType = CommandType.Text
                };
                // The statement names no columns, so parameter order must follow the table's
                // column order: ToolID first, then ToolFavoriteID. Each parameter reads from the
                // DataRow column of the same name.
                cmd.Parameters.Add("@ToolID", SqlDbType.Int, 4, "ToolID"); 
                cmd.Parameters.Add("@ToolFavoriteID", SqlDbType.Int, 4, "ToolFavoriteID");
                cmd.UpdatedRowSource = UpdateRowSource.Both;
                return cmd;
            }
        }
        //no update
        public override SqlCommand CreateDeleteCommand
        {
            get
            {
                var cmd = new SqlCommand($"DELETE FROM {DBTableName} WHERE ToolID = @ToolID AND ToolFavoriteID = @ToolFavoriteID;", con);
                // Original values are bound because a deleted row has no current version; the two
                // IDs together select exactly one link row.
                cmd.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID").SourceVersion = DataRowVersion.Original;
                cmd.Parameters.Add("@ToolFavoriteID", SqlDbType.Int, 0, "ToolFavoriteID").SourceVersion = DataRowVersion.Original;
                return cmd;
            }
        }
        #endregion

        #region Table functions
        public override string DBName => DBTableName;

        public override string Name => TableName;

        //Beziehungen auf Fremdtabellen
        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);
            // With the composite key, adding the same tool to the same group twice throws a
            // ConstraintException.
            ds.Tables[Name].PrimaryKey = new DataColumn[2] { ds.Tables[Name].Columns["ToolFavoriteID"], ds.Tables[Name].Columns["ToolID"] };// ist bei dieser n:m Tabelle wichtig 
        }
        /// <summary>
        /// Requires the ToolFavorites table to be loaded first. Adding the relation also creates
        /// constraints, so while constraints are enforced, a link row whose ToolFavoriteID has no
        /// parent makes Add throw. A second call throws on the duplicate relation name. The added
        /// ToolFavorite column shows the parent group's Name.
        /// </summary>
        public static void FK_ToolsToolFavorites_ToolFavorites(DataSet ds)
        {
            var parent = ds.Tables[ToolFavorites.TableName].Columns["ToolFavoriteID"];
            var child = ds.Tables[TableName].Columns["ToolFavoriteID"];
            var relation = new DataRelation(ToolsToolFavorites_ToolFavorites, parent, child);
            ds.Relations.Add(relation);
            ds.Tables[TableName].Columns.Add("ToolFavorite", System.Type.GetType("System.String"), $"Parent({ToolsToolFavorites_ToolFavorites}).Name");
        }
        public static void FK_ToolsToolFavorites_Tools(DataSet ds)
        {
            var parent = ds.Tables[Tools.TableName].Columns["ToolID"];
            var child = ds.Tables[TableName].Columns["ToolID"];
            var relation = new DataRelation(ToolsToolFavorites_Tools, parent, child);
            ds.Relations.Add(relation);
            // Mirrors every Tools column as a read-only expression column that pulls the parent's
            // value. ToolID is exposed as Tool because this table already has ToolID. Any other
            // Tools column whose name already exists here makes Add throw.
            foreach (DataColumn c in ds.Tables[Tools.TableName].Columns)
            {
                if (c.ColumnName == "ToolID")
                {
                    ds.Tables[TableName].Columns.Add("Tool", c.DataType, $"Parent({ToolsToolFavorites_Tools}).{c.ColumnName}");
                }
                else
                {
                    ds.Tables[TableName].Columns.Add(c.ColumnName, c.DataType, $"Parent({ToolsToolFavorites_Tools}).{c.ColumnName}");
                }
            }
        }
        #endregion
    }
}
