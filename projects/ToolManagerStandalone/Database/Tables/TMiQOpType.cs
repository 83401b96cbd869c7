/*
 * Holds the op type lookup rows in a DataSet and writes their changes back to SQL Server through
 * one SqlDataAdapter. The constructor hands the adapter the four command properties, and each of
 * them builds a new SqlCommand on the shared connection. FillDataSet loads the rows and makes the
 * id column hand out negative temporary keys. DeleteByOpTypeID only marks a row in the DataSet, so
 * the database changes only when the adapter next runs its update.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    public class TMiQOpType : Table
    {
        public static string DBTableName = "dbo.TMiQOpType";
        public static string TableName = "TMiQOpType";

        public TMiQOpType(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();

            con = objcon;

            // Each getter is read here, and any command whose getter returns null is left unset on
            // the adapter, which then cannot apply that kind of row change.
            if (CreateSelectCommand != null)
                da.SelectCommand = CreateSelectCommand;
            if (CreateUpdateCommand != null)
                da.UpdateCommand = CreateUpdateCommand;
            if (CreateInsertCommand != null)
                da.InsertCommand = CreateInsertCommand;
            if (CreateDeleteCommand != null)
                da.DeleteCommand = CreateDeleteCommand;

        }

        public override SqlCommand CreateDeleteCommand
        {
            get
            {
                var cmd = new SqlCommand("DELETE FROM " + DBTableName +
                                         " WHERE TMiQOpTypeId = @TMiQOpTypeId;", con);
                // The Original version binds the id the row was loaded with, so a row whose key
                // was edited in memory still deletes the database row it came from.
                cmd.Parameters.Add("@TMiQOpTypeId", SqlDbType.Int, 0, "TMiQOpTypeId").SourceVersion =
                    DataRowVersion.Original;
                return cmd;
            }
        }

        public override SqlCommand CreateInsertCommand
        {
            get
            {
                var cmd = new SqlCommand("INSERT INTO " + DBTableName + " Values(@OpType) " +
                                         "SET @TMiQOpTypeId = SCOPE_IDENTITY()", con)
                    {CommandType = CommandType.Text};
                cmd.Parameters.Add("@OpType", SqlDbType.NVarChar, 512, "OpType");
                cmd.Parameters.Add("@TMiQOpTypeId", SqlDbType.Int, 0, "TMiQOpTypeId").Direction =
                    ParameterDirection.Output;
                // With Both, the adapter copies the output id back into the DataRow after the
                // insert, so a temporary key such as -1 is replaced by the new identity.
                cmd.UpdatedRowSource = UpdateRowSource.Both;
                return cmd;
            }
        }

        public override SqlCommand CreateSelectCommand =>
            new SqlCommand("SELECT TMiQOpTypeId, OpType FROM " + DBTableName + ";", con);

        public override SqlCommand CreateUpdateCommand
        {
            get
            {
                var cmd = new SqlCommand("UPDATE " + DBTableName +
                                         " SET OpType = @OpType " +
                                         "WHERE TMiQOpTypeId = @TMiQOpTypeId;", con);
                cmd.Parameters.Add("@OpType", SqlDbType.VarChar, 512, "OpType");
                cmd.Parameters.Add("@TMiQOpTypeId", SqlDbType.Int, 0, "TMiQOpTypeId").SourceVersion =
                    DataRowVersion.Original;
                return cmd;
            }
        }

        public override string DBName => DBTableName;

        public override string Name => TableName;

        public static void DeleteByOpTypeID(DataSet ds, int id)
        {
            // Nothing refers to an op type by its id, so no reference is reset.
            // delete the classid
            var dv = new DataView(ds.Tables[TableName]) {Sort = "TMiQOpTypeId"};
            // Find searches on the view's sort key, which is why Sort is set above; when no row
            // has the id it returns -1 and the indexer below throws.
            var found = dv.Find(id);
            // Delete marks the row Deleted so the adapter's delete command removes it on the next
            // update; a row added since the fill and never saved leaves the table at once.
            dv[found].Delete();
        }

        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);

            var c = ds.Tables[Name].Columns["TMiQOpTypeId"];
            // Rows added from now on get -1, -2, -3 and so on, and keep that key only until the
            // insert command writes the database identity back.
            c.AutoIncrement = true;
            c.AutoIncrementSeed = -1;
            c.AutoIncrementStep = -1;

            ds.Tables[Name].PrimaryKey = new[] { c };


        }
    }
}
