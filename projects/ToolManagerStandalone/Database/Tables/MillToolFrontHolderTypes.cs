using ToolManager.Lang;

namespace ToolManager.Database.Tables
{
	/// <summary>
	/// Represents the data used in the MillToolFrontHolderTypes table of the database.
	/// </summary>
	public class MillToolFrontHolderTypes:Table
	{
		/// <summary>
		/// Sets up the access to the database in general as stored in the data set object.
		/// </summary>
		/// <param name="objds">The active data set.</param>
		/// <param name="objcon">The connection to the database.</param>
		public MillToolFrontHolderTypes(System.Data.DataSet objds, System.Data.SqlClient.SqlConnection objcon)
		{
			// The adapter is created here rather than shared, so each table object runs its own
			// commands over the connection it was given.
			da = new System.Data.SqlClient.SqlDataAdapter();
			con = objcon;

			// Each Create...Command property builds a new SqlCommand every time it is read, so the
			// null check and the assignment use two different instances. Only non-null commands
			// are attached to the adapter.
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
		public static string DBTableName = "dbo.MillToolFrontHolderTypes";
		/// <summary>the name used in the dataset.</summary>
		public static string TableName = "MillToolFrontHolderTypes";

		/// <summary>
		/// Creates the SQL command to retrieve the data from the database.
		/// </summary>
		/// <value>The SQL Command as defined in CreateSelectCommand.</value>
		/// <see cref="CreateSelectCommand"/>
		/// <see cref="DBTableName"/>
		/// <see cref="con"/>
		public override System.Data.SqlClient.SqlCommand CreateSelectCommand => new System.Data.SqlClient.SqlCommand("SELECT MillToolFrontHolderTypeID, Name FROM " + DBTableName + ";" , con);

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
			// The base fill must run first because ds.Tables[Name] and its columns are looked up
			// right after it.
			base.FillDataSet(ds);
			//set primary key
			System.Data.DataColumn [] PrimaryKeyColumns = new System.Data.DataColumn [1]; 
			PrimaryKeyColumns[0] = ds.Tables[Name].Columns["MillToolFrontHolderTypeID"];
			// Setting the key requires the loaded IDs to be unique and non-null, or the DataTable
			// rejects the constraint.
			ds.Tables[Name].PrimaryKey = PrimaryKeyColumns; 

			//sort based on primary key
			System.Data.DataView dv = new System.Data.DataView(ds.Tables[Name]);
			dv.Sort = "MillToolFrontHolderTypeID";

			// Rows are addressed by their position in the DataTable, which follows the order the
			// query returned them. Labels 0 to 9 go to rows 0 to 9 one-to-one, so the table must
			// hold at least ten rows, or Rows[n] throws.
			dv.Table.Rows[0]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_FRONT_HOLDER, (int)Languages.MillFrontHolderLabels.Bore); 
			dv.Table.Rows[1]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_FRONT_HOLDER, (int)Languages.MillFrontHolderLabels.Collet);
			dv.Table.Rows[2]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_FRONT_HOLDER, (int)Languages.MillFrontHolderLabels.Collet_TG); 
			dv.Table.Rows[3]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_FRONT_HOLDER, (int)Languages.MillFrontHolderLabels.Drill); 
			dv.Table.Rows[4]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_FRONT_HOLDER, (int)Languages.MillFrontHolderLabels.Mill); 
			dv.Table.Rows[5]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_FRONT_HOLDER, (int)Languages.MillFrontHolderLabels.Rotary_Clamp); 
			dv.Table.Rows[6]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_FRONT_HOLDER, (int)Languages.MillFrontHolderLabels.Shell); 
			dv.Table.Rows[7]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_FRONT_HOLDER, (int)Languages.MillFrontHolderLabels.Shrink_Fit); 
			dv.Table.Rows[8]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_FRONT_HOLDER, (int)Languages.MillFrontHolderLabels.Tap);
			dv.Table.Rows[9]["Name"] =  Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.MILL_FRONT_HOLDER, (int)Languages.MillFrontHolderLabels.No_Holder);
		}
	}
}
