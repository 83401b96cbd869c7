using System;
using System.IO;
using System.Data.SqlClient;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.Lang;
using Xunit;

namespace ToolManager.Tests
{
    /// <summary>
    /// A fresh database on the SQL Server stand-in that test.sh starts (server and login from
    /// FendaVo.INI), made the program's database in the INI and opened as the program opens it.
    /// </summary>
    public static class TestDatabase
    {
        public static string UseNew(string prefix)
        {
            Languages.InitLanguage("en-US");
            var server = new SQLServer();
            server.ReadFromConfig();
            string name = prefix + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(SQLServerConnection.CreateDatabase(name, new SqlConnection(server.ConnectionStringWithoutDatabase), true));
            server.Database = name;
            server.WriteToConfig();
            SQLServerConnection.InitConnection();
            return name;
        }

        /// <summary>Restores the sample database the program ships into the current database.</summary>
        public static void RestoreSample()
        {
            Assert.True(Backup.RestoreDatabase(Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.BackupPath), "FendaVo Sample Database.bak")));
        }
    }
}
