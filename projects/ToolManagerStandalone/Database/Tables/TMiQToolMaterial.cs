/*
 * Loads the tool material lookup rows into a DataSet and writes edits back to SQL Server through
 * one SqlDataAdapter. The constructor hands the adapter the select, update, insert and delete
 * commands, and each one is built fresh on the shared connection by its property. FillDataSet
 * fills the table, then sets the primary key and negative auto-increment keys for new rows.
 * DeleteByToolMaterialID marks a row in memory, and the database changes when the adapter later
 * saves.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    public class TMiQToolMaterial : Table
    {
        public static string DBTableName = "dbo.TMiQToolMaterial";
        public static string TableName = "TMiQToolMaterial";

        public TMiQToolMaterial(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            con = objcon;

            // Every getter runs here, and a null result leaves that adapter command empty, so the
            // adapter cannot send that kind of change.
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
                                         " WHERE TMiQToolMatlId = @TMiQToolMatlId;", con);
                // Using the Original value keeps the delete aimed at the key the row was loaded
                // with, not an edited one.
                cmd.Parameters.Add("@TMiQToolMatlId", SqlDbType.Int, 0, "TMiQToolMatlId").SourceVersion =
                    DataRowVersion.Original;
                return cmd;
            }
        }

        public override SqlCommand CreateInsertCommand
        {
            get
            {
                var cmd = new SqlCommand("INSERT INTO " + DBTableName + " Values(@Material) " +
                                         "SET @TMiQToolMatlId = SCOPE_IDENTITY()", con)
                    {CommandType = CommandType.Text};
                cmd.Parameters.Add("@Material", SqlDbType.NVarChar, 512, "Material");
                cmd.Parameters.Add("@TMiQToolMatlId", SqlDbType.Int, 0, "TMiQToolMatlId").Direction =
                    ParameterDirection.Output;
                // After the insert, Both lets the adapter copy the output id into the row, so a
                // temporary key such as -2 takes on the identity the database assigned.
                cmd.UpdatedRowSource = UpdateRowSource.Both;
                return cmd;
            }
        }

        public override SqlCommand CreateSelectCommand =>
            new SqlCommand("SELECT TMiQToolMatlId, Material FROM " + DBTableName + ";", con);

        public override SqlCommand CreateUpdateCommand
        {
            get
            {
                var cmd = new SqlCommand("UPDATE " + DBTableName +
                                         " SET Material = @Material " +
                                         "WHERE TMiQToolMatlId = @TMiQToolMatlId;", con);
                cmd.Parameters.Add("@Material", SqlDbType.VarChar, 512, "Material");
                // As in the delete command, the row is matched on the id it was loaded with.
                cmd.Parameters.Add("@TMiQToolMatlId", SqlDbType.Int, 0, "TMiQToolMatlId").SourceVersion =
                    DataRowVersion.Original;
                return cmd;
            }
        }

        public override string DBName => DBTableName;

        public override string Name => TableName;

        public static void DeleteByToolMaterialID(DataSet ds, int id)
        {
            // Nothing refers to a tool material by its id, so no reference is reset.
            // delete the classid
            var dv = new DataView(ds.Tables[TableName]) {Sort = "TMiQToolMatlId"};
            // Find needs the Sort set above and returns the row's position in the view, or -1 when
            // the id is absent, in which case the next line throws.
            var found = dv.Find(id);
            // Marking the row Deleted leaves it for the adapter's delete command; a row never
            // saved is dropped from the table instead.
            dv[found].Delete();
        }

        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);

            var c = ds.Tables[Name].Columns["TMiQToolMatlId"];
            c.AutoIncrement = true;
            // New rows count down from -1 and hold that key only until the insert writes back the
            // identity.
            c.AutoIncrementSeed = -1;
            c.AutoIncrementStep = -1;

            ds.Tables[Name].PrimaryKey = new[] { c };
        }
    }
}
