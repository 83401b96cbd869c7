/*
 * Keeps the part material lookup rows in a DataSet and saves their changes to SQL Server through
 * one SqlDataAdapter. The constructor gives the adapter the four command properties, and each
 * property builds a new SqlCommand on the shared connection. FillDataSet loads the rows, sets the
 * primary key and makes new rows take counting-down negative ids. DeleteByPartMaterialID changes
 * only the DataSet, and the row is removed from the database when the adapter is next updated.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    public class TMiQPartMaterial : Table
    {
        public static string DBTableName = "dbo.TMiQPartMaterial";
        public static string TableName = "TMiQPartMaterial";

        public TMiQPartMaterial(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            con = objcon;

            // Calling a getter builds a command, and any command that comes back null is simply
            // not set on the adapter.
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
                                         " WHERE TMiQPartMatlId = @TMiQPartMatlId;", con);
                // Binding the Original version means the delete targets the id the row had when it
                // was filled, even if the current value has changed since.
                cmd.Parameters.Add("@TMiQPartMatlId", SqlDbType.Int, 0, "TMiQPartMatlId").SourceVersion =
                    DataRowVersion.Original;
                return cmd;
            }
        }

        public override SqlCommand CreateInsertCommand
        {
            get
            {
                var cmd = new SqlCommand("INSERT INTO " + DBTableName + " Values(@Material) " +
                                         "SET @TMiQPartMatlId = SCOPE_IDENTITY()", con)
                    {CommandType = CommandType.Text};
                cmd.Parameters.Add("@Material", SqlDbType.NVarChar, 512, "Material");
                cmd.Parameters.Add("@TMiQPartMatlId", SqlDbType.Int, 0, "TMiQPartMatlId").Direction =
                    ParameterDirection.Output;
                // Both tells the adapter to write the output parameter into the row once the
                // insert succeeds, so the temporary negative id becomes the SCOPE_IDENTITY value.
                cmd.UpdatedRowSource = UpdateRowSource.Both;
                return cmd;
            }
        }

        public override SqlCommand CreateSelectCommand =>
            new SqlCommand("SELECT TMiQPartMatlId, Material FROM " + DBTableName + ";", con);

        public override SqlCommand CreateUpdateCommand
        {
            get
            {
                var cmd = new SqlCommand("UPDATE " + DBTableName +
                                         " SET Material = @Material " +
                                         "WHERE TMiQPartMatlId = @TMiQPartMatlId;", con);
                cmd.Parameters.Add("@Material", SqlDbType.VarChar, 512, "Material");
                // The WHERE clause uses the original id, so an edited key still finds the stored
                // row.
                cmd.Parameters.Add("@TMiQPartMatlId", SqlDbType.Int, 0, "TMiQPartMatlId").SourceVersion =
                    DataRowVersion.Original;
                return cmd;
            }
        }

        public override string DBName => DBTableName;

        public override string Name => TableName;

        public static void DeleteByPartMaterialID(DataSet ds, int id)
        {
            // Nothing refers to a part material by its id, so no reference is reset.
            // delete the classid
            var dv = new DataView(ds.Tables[TableName]) {Sort = "TMiQPartMatlId"};
            // Searching by key only works because the view is sorted on that column; a missing id
            // gives -1, and indexing with it throws.
            var found = dv.Find(id);
            // The row is only flagged for deletion here; the delete command sends it to the
            // database when the adapter runs.
            dv[found].Delete();
        }

        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);

            var c = ds.Tables[Name].Columns["TMiQPartMatlId"];
            c.AutoIncrement = true;
            // With seed -1 and step -1, the first new row gets -1 and the second -2, until the
            // insert replaces each with its real id.
            c.AutoIncrementSeed = -1;
            c.AutoIncrementStep = -1;

            ds.Tables[Name].PrimaryKey = new[] { c };
        }
    }
}
