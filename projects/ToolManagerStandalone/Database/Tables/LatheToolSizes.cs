/*
 * Maps dbo.LatheToolSizes, which holds an ID and a Name per row, into a DataSet through a
 * SqlDataAdapter. The constructor wires the adapter to whichever commands the properties return.
 * FillDataSet keys the loaded table on LatheToolSizeID, the column LatheTools uses as the parent
 * side of its size relation.
 */
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
public class LatheToolSizes: Table
{
	public static string DBTableName = "dbo.LatheToolSizes";
	public static string TableName = "LatheToolSizes";

	public LatheToolSizes(DataSet objds, SqlConnection objcon): base()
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
	}// LatheToolSizes

	#region	fill a dataset with the column information
	public override void FillDataSet(DataSet ds)
	{
		base.FillDataSet(ds);

		DataColumn colLatheToolSizeID = ds.Tables[Name].Columns["LatheToolSizeID"];

		// The base call must already have put a table named Name in ds, because it is indexed
		// directly. The key makes LatheToolSizeID unique and lets Rows.Find look sizes up by it.
		ds.Tables[Name].PrimaryKey = new DataColumn[]{colLatheToolSizeID};
	}
	#endregion

	public	override	SqlCommand	CreateSelectCommand
	{
		get { return new SqlCommand("SELECT LatheToolSizeID, Name FROM "+DBTableName+";",this.con); }

	}

	public	override	string	DBName { get { return DBTableName; } }
	public	override	string	Name { get { return TableName; } }

}//LatheToolSizes
}//
