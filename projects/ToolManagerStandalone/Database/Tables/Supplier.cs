/*
 * Maps the Suppliers table between SQL Server and a DataSet table keyed by SupplierID. New rows
 * get temporary negative keys in memory. On insert, the server's identity value comes back through
 * an output parameter and replaces the temporary key. Update and delete find the stored row by the
 * original key. DeleteBySupplierID first moves every Tools row that points at the supplier to 0,
 * then marks the supplier row deleted. All writes happen later through the base class's adapter
 * calls.
 */
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// Summary description for Suppliers.
    /// </summary>
    public class Supplier : Table
    {
        /// <summary>
        /// 
        /// </summary>
        public static string DBTableName = "dbo.Suppliers";

        /// <summary>
        /// 
        /// </summary>
        public static string TableName = "Suppliers";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objds">Dataset</param>
        /// <param name="objcon">Connection</param>
        public Supplier(DataSet objds, SqlConnection objcon)
        {
            // data adapter
            da = new SqlDataAdapter();

            // connection to the database
            con = objcon;

            // Select, Update, Insert, Delete Commands
            if (CreateSelectCommand != null)
            {
                // The select getter builds the command again at the assignment, so the command
                // kept is not the one that was null-checked.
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

        /// <summary>
        /// Create delete command
        /// </summary>
        public override SqlCommand CreateDeleteCommand
        {
            get
            {
                // The supplier is removed by its key only, so at most one row is deleted per
                // DataRow.
                SqlCommand sqlCommand = new SqlCommand("DELETE FROM " + DBTableName + " WHERE SupplierID = @SupplierID;", con);
                // A Deleted row keeps only its Original values, so the key is read from that
                // version.
                sqlCommand.Parameters.Add("@SupplierID", SqlDbType.Int, 0, "SupplierID").SourceVersion = DataRowVersion.Original;
                return sqlCommand;
            }
        }

        /// <summary>
        /// Create insert command
        /// </summary>
        public override SqlCommand CreateInsertCommand
        {
            get
            {
                // SCOPE_IDENTITY returns the identity value created by this INSERT in the same
                // scope, so triggers that insert into other tables do not change it. SupplierID
                // itself is not inserted; the server assigns it.
                SqlCommand sqlCommand = new SqlCommand("INSERT INTO " + DBTableName + " (Name, Address1, Address2, ZipCode ,City, State, Country, PhoneNumber, Fax, Email, Notes, Picture, Modified) Values  (@Name, @Address1, @Address2, @ZipCode, @City, @State, @Country, @PhoneNumber, @Fax, @Email, @Notes, @Picture, @Modified) SET @SupplierID = SCOPE_IDENTITY()", con)
                {
                    CommandType = CommandType.Text
                };
                sqlCommand.Parameters.Add("@Name", SqlDbType.VarChar, 64, "Name");
                sqlCommand.Parameters.Add("@Address1", SqlDbType.VarChar, 64, "Address1");
                sqlCommand.Parameters.Add("@Address2", SqlDbType.VarChar, 64, "Address2");
                sqlCommand.Parameters.Add("@ZipCode", SqlDbType.VarChar, 16, "ZipCode");
                sqlCommand.Parameters.Add("@City", SqlDbType.VarChar, 32, "City");
                sqlCommand.Parameters.Add("@State", SqlDbType.VarChar, 32, "State");
                sqlCommand.Parameters.Add("@Country", SqlDbType.VarChar, 32, "Country");
                sqlCommand.Parameters.Add("@PhoneNumber", SqlDbType.VarChar, 32, "PhoneNumber");
                sqlCommand.Parameters.Add("@Fax", SqlDbType.VarChar, 32, "Fax");
                sqlCommand.Parameters.Add("@Email", SqlDbType.VarChar, 64, "Email");
                sqlCommand.Parameters.Add("@Notes", SqlDbType.VarChar, 1024, "Notes");
                sqlCommand.Parameters.Add("@Picture", SqlDbType.VarChar, 64, "Picture");
                sqlCommand.Parameters.Add("@Modified", SqlDbType.DateTime2, 7, "Modified");
                // As an output parameter, @SupplierID is read after the command runs and written
                // into the row's SupplierID column, replacing the temporary key, for example -1
                // becoming the server's new identity.
                sqlCommand.Parameters.Add("@SupplierID", SqlDbType.Int, 0, "SupplierID").Direction = ParameterDirection.Output;
                // Both makes the adapter copy output parameter values back into the row, which is
                // how the new key reaches the DataTable.
                sqlCommand.UpdatedRowSource = UpdateRowSource.Both;
                return sqlCommand;
            }
        }

        /// <summary>
        /// Create select command
        /// </summary>
        public override SqlCommand CreateSelectCommand => new SqlCommand("SELECT * FROM " + DBTableName + ";", con);

        /// <summary>
        /// Create update command
        /// </summary>
        public override SqlCommand CreateUpdateCommand
        {
            get
            {
                // Every column except SupplierID is overwritten, so the whole row is sent even if
                // only one field changed.
                SqlCommand sqlCommand = new SqlCommand("UPDATE " + DBTableName + " SET Name = @Name, Address1 = @Address1, Address2 = @Address2, ZipCode = @ZipCode, City = @City, [State] = @State, Country = @Country, PhoneNumber = @PhoneNumber, Fax = @Fax, Email = @Email, Notes = @Notes, Picture = @Picture, Modified = @Modified WHERE SupplierID = @SupplierID", con)
                {
                    CommandType = CommandType.Text
                };
                sqlCommand.Parameters.Add("@Name", SqlDbType.VarChar, 64, "Name");
                sqlCommand.Parameters.Add("@Address1", SqlDbType.VarChar, 64, "Address1");
                sqlCommand.Parameters.Add("@Address2", SqlDbType.VarChar, 64, "Address2");
                sqlCommand.Parameters.Add("@ZipCode", SqlDbType.VarChar, 16, "ZipCode");
                sqlCommand.Parameters.Add("@City", SqlDbType.VarChar, 32, "City");
                sqlCommand.Parameters.Add("@State", SqlDbType.VarChar, 32, "State");
                sqlCommand.Parameters.Add("@Country", SqlDbType.VarChar, 32, "Country");
                sqlCommand.Parameters.Add("@PhoneNumber", SqlDbType.VarChar, 32, "PhoneNumber");
                sqlCommand.Parameters.Add("@Fax", SqlDbType.VarChar, 32, "Fax");
                sqlCommand.Parameters.Add("@Email", SqlDbType.VarChar, 64, "Email");
                sqlCommand.Parameters.Add("@Notes", SqlDbType.VarChar, 1024, "Notes");
                sqlCommand.Parameters.Add("@Picture", SqlDbType.VarChar, 64, "Picture");
                sqlCommand.Parameters.Add("@Modified", SqlDbType.DateTime2, 7, "Modified");
                // Matching on the Original key finds the stored row even if SupplierID was edited
                // in memory.
                sqlCommand.Parameters.Add("@SupplierID", SqlDbType.Int, 0, "SupplierID").SourceVersion = DataRowVersion.Original;
                return sqlCommand;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public override string DBName => DBTableName;

        /// <summary>
        /// 
        /// </summary>
        public override string Name => TableName;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="id"></param>
        public static void DeleteBySupplierID(DataSet ds, int id)
        {
            // Tool rows that point at this supplier are moved to 0 before the supplier row is
            // marked deleted. The match compares text forms, so a DBNull SupplierID (text "") never
            // matches. The Tools table must be loaded, or the indexer returns null.
            foreach (DataRow tmpRow in ds.Tables[Tools.TableName].Rows)
            {
                if (tmpRow.RowState != DataRowState.Deleted && tmpRow["SupplierID"].ToString().Equals(id.ToString()))
                {
                    // Assigning 0 marks each Tools row as Modified, so those rows are written when
                    // the Tools table is next updated.
                    tmpRow["SupplierID"] = 0;
                }
            }

            DataView dvw = new DataView(ds.Tables[TableName])
            {
                Sort = "SupplierID"
            };
            // If no supplier has this id, Find returns -1 and the view indexer throws after the
            // Tools rows have already been changed.
            DataRowView drw = dvw[dvw.Find(id)];
            drw.Delete();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ds"></param>
        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);
            DataColumn dcolSupplier = ds.Tables[Name].Columns["SupplierID"];
            dcolSupplier.AutoIncrement = true;
            // New supplier rows get -1, -2, and so on, until the insert replaces each one with the
            // identity value returned by the server.
            dcolSupplier.AutoIncrementSeed = -1;
            dcolSupplier.AutoIncrementStep = -1;
            ds.Tables[Name].PrimaryKey = new[] { dcolSupplier };
        }
    }
}
