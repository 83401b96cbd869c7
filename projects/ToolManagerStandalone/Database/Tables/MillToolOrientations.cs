using ToolManager.Lang;

namespace ToolManager.Database.Tables
{
	/// <summary>
	/// Represents the data used in the MillToolOrientations table of the database.
	/// </summary>
	public class MillToolOrientations:Table
	{
		/// <summary>
		/// Sets up the access to the database in general as stored in the data set object.
		/// </summary>
		/// <param name="objds">The active data set.</param>
		/// <param name="objcon">The connection to the database.</param>
		public MillToolOrientations(System.Data.DataSet objds, System.Data.SqlClient.SqlConnection objcon)
		{
			// The adapter is created here rather than shared, so each table object runs its own
			// commands over the connection it was given.
			da = new System.Data.SqlClient.SqlDataAdapter();
			con = objcon;

			// Each Create...Command property builds a new SqlCommand on every read. Only commands
			// that come back non-null are attached.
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
		/// The name of the table in the database.
		/// </summary>
		public static string DBTableName = "dbo.MillToolOrientations";
		/// <summary>the name used in the dataset.</summary>
		public static string TableName = "MillToolOrientations";

		/// <summary>
		/// Creates the SQL command to retrieve the data from the database.
		/// </summary>
		/// <value>The SQL Command as defined in CreateSelectCommand.</value>
		/// <see cref="CreateSelectCommand"/>
		/// <see cref="DBTableName"/>
		/// <see cref="con"/>
		public override System.Data.SqlClient.SqlCommand CreateSelectCommand => new System.Data.SqlClient.SqlCommand("SELECT MillToolOrientationID, Name FROM " + DBTableName + ";" , con);

		/// <summary>
		/// Gets the name of the table in the database.
		/// </summary>
		/// <value>This is the same as the DBTableName field.</value>
		public override string DBName => DBTableName;

		/// <summary>
		/// Gets the name used in the data set.
		/// </summary>
		/// <value>
		///	The string name.
		/// </value>
		public override string Name => TableName;

		/// <summary>
		/// Attaches a primary key to the dataset, sorts on that parameter and sets the translated names.
		/// </summary>
		/// <param name="ds">The empty or full data set to use.</param>
		public override void FillDataSet(System.Data.DataSet ds)
		{
			// The base fill must run first so the table and its ID column exist in the data set.
			base.FillDataSet(ds);
			//set primary key
			System.Data.DataColumn [] PrimaryKeyColumns = new System.Data.DataColumn [1]; 
			PrimaryKeyColumns[0] = ds.Tables[Name].Columns["MillToolOrientationID"];
			// The IDs loaded from the database must be unique and non-null for the key to be
			// accepted.
			ds.Tables[Name].PrimaryKey = PrimaryKeyColumns; 

			//sort based on primary key
			System.Data.DataView dv = new System.Data.DataView(ds.Tables[Name]);
			dv.Sort = "MillToolOrientationID";

			// Rows are addressed by position in the DataTable, not through the view. Labels do not
			// follow row order: row 0 gets label 7, and rows 1 to 3 get labels 4 to 6. At least
			// four rows must be loaded.
			dv.Table.Rows[0]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DIR_OR, (int)Languages.DirOrLabels.S); 
			dv.Table.Rows[1]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DIR_OR, (int)Languages.DirOrLabels.W);
			dv.Table.Rows[2]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DIR_OR, (int)Languages.DirOrLabels.N); 
			dv.Table.Rows[3]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DIR_OR, (int)Languages.DirOrLabels.E); 
		}
	}
}
