using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// Tool libraries. The tool classes import its static members; the schema has no table of
    /// this name, so no command is defined and nothing is read or written.
    /// </summary>
    public class Libraries : Table
    {
        public Libraries(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            con = objcon;
        }

        #region Table
        public static string DBTableName = "dbo.Libraries";
        public static string TableName = "Libraries";
        #endregion

        public override string DBName => DBTableName;

        public override string Name => TableName;
    }
}
