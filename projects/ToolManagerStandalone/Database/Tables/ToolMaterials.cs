/*
 * Loads the tool material rows through a select-only adapter, then gives every row a Languages
 * label picked by its own ToolMaterialID. The label is looked up from each row's id, so unlike the
 * other lookup tables, it does not depend on row order or on how many rows there are.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ToolManager.Lang;

namespace ToolManager.Database.Tables
{
    public class ToolMaterials : Table
    {
        public static string DBTableName = "dbo.ToolMaterials";
        public static string TableName = "ToolMaterials";

        public ToolMaterials(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();

            con = objcon;

            if (CreateSelectCommand != null) da.SelectCommand = CreateSelectCommand;
            if (CreateUpdateCommand != null) da.UpdateCommand = CreateUpdateCommand;
            if (CreateInsertCommand != null) da.InsertCommand = CreateInsertCommand;
            if (CreateDeleteCommand != null) da.DeleteCommand = CreateDeleteCommand;
            
        }
        
        public override SqlCommand CreateSelectCommand =>
            new SqlCommand("SELECT ToolMaterialID, Name FROM " + DBTableName + ";", con);

        public override string DBName => DBTableName;

        public override string Name => TableName;

        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);

            // set primary key
            var primKeys = new[] {ds.Tables[Name].Columns["ToolMaterialID"]};
            // The primary key allows lookup by ToolMaterialID and rejects duplicate ids.
            ds.Tables[Name].PrimaryKey = primKeys;

            var outerView = new DataView(ds.Tables[Name]) {Sort = "ToolMaterialID"};

            // Each row's id selects its label, for example a row with id 3 gets the MATERIAL label
            // at index 3, and every row changed here is left in the Modified state.
            foreach (DataRow dr in outerView.Table.Rows)
                dr["Name"] = Languages.GetString(
                    Languages.StringTypes.LABELS,
                    Languages.LabelTypes.MATERIAL, Convert.ToInt32(dr["ToolMaterialID"]));
        }
    }
}
