using System;
using System.Data;
using System.Data.SqlClient;
using NLog;
using ToolManager.FileSystem;

namespace ToolManager.Database
{
    /// <summary>
    /// The SQL Server settings of the tool database: server, database name and login. They are
    /// kept in the [ToolManager] section of FendaVo.INI.
    /// </summary>
    public class SQLServer
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        #region Config keys
        private const string KeyServer = "DBServer";
        private const string KeyDatabase = "DBDatabase";
        private const string KeyTrustedConnection = "DBTrustedConnection";
        private const string KeyUsername = "DBUsername";
        private const string KeyPassword = "DBPassword";
        #endregion

        #region Properties
        /// <summary>
        /// Server name, "host\instance" or "host,port".
        /// </summary>
        public string Server { get; set; } = "";

        public string Database { get; set; } = "";

        public string Username { get; set; } = "";

        public string Password { get; set; } = "";

        /// <summary>
        /// True uses the Windows login (Integrated Security), false the SQL login.
        /// </summary>
        public bool TrustedConnection { get; set; }

        /// <summary>
        /// A new, closed connection to the database.
        /// </summary>
        public SqlConnection NewConnection => new SqlConnection(BuildConnectionString(true));

        /// <summary>
        /// The connection string to the server alone, used to create or list databases.
        /// </summary>
        public string ConnectionStringWithoutDatabase => BuildConnectionString(false);
        #endregion

        #region Public Methods
        public void ReadFromConfig()
        {
            string file = ToolManagerFile.ConfigFilePath();

            Server = ToolManagerFile.GetConfigFileRecord(file, KeyServer);
            Database = ToolManagerFile.GetConfigFileRecord(file, KeyDatabase);
            Username = ToolManagerFile.GetConfigFileRecord(file, KeyUsername);
            Password = ToolManagerFile.GetConfigFileRecord(file, KeyPassword);

            bool trusted;
            TrustedConnection = bool.TryParse(ToolManagerFile.GetConfigFileRecord(file, KeyTrustedConnection), out trusted) && trusted;
        }

        public void WriteToConfig()
        {
            string file = ToolManagerFile.ConfigFilePath();

            ToolManagerFile.PutConfigFileRecord(file, KeyServer, Server);
            ToolManagerFile.PutConfigFileRecord(file, KeyDatabase, Database);
            ToolManagerFile.PutConfigFileRecord(file, KeyTrustedConnection, TrustedConnection.ToString());
            ToolManagerFile.PutConfigFileRecord(file, KeyUsername, Username);
            ToolManagerFile.PutConfigFileRecord(file, KeyPassword, Password);
        }

        /// <summary>
        /// True when the server accepts the login. The database itself is not checked.
        /// </summary>
        public bool CheckConnection()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(ConnectionStringWithoutDatabase))
                {
                    connection.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error("CheckConnection to server '" + Server + "' failed: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// True when the server has a database with the configured name. With showError a failed
        /// server connection is also shown to the user.
        /// </summary>
        public bool DatabaseExist(bool showError = false)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(ConnectionStringWithoutDatabase))
                using (SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM sys.databases WHERE name = @name", connection))
                {
                    command.Parameters.Add("@name", SqlDbType.NVarChar, 128).Value = Database ?? "";
                    connection.Open();
                    return Convert.ToInt32(command.ExecuteScalar()) > 0;
                }
            }
            catch (Exception ex)
            {
                _logger.Error("DatabaseExist(" + Database + ") failed: " + ex.Message);
                if (showError)
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
        }
        #endregion

        #region Private Methods
        private string BuildConnectionString(bool withDatabase)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = Server ?? "";
            if (withDatabase && !string.IsNullOrEmpty(Database))
                builder.InitialCatalog = Database;
            builder.IntegratedSecurity = TrustedConnection;
            if (!TrustedConnection)
            {
                builder.UserID = Username ?? "";
                builder.Password = Password ?? "";
            }
            return builder.ConnectionString;
        }
        #endregion
    }
}
