/*
 * Finds SQL Server instances and lists the user databases on one of them. NetInstance asks the
 * network enumerator for data sources and turns each row into a "server\instance" name, writing
 * "(local)" in place of this machine's name. RegistryInstances reads the instance names installed
 * on this machine from both the 64-bit and the 32-bit registry paths instead. InstanceDatabases
 * connects with caller-supplied credentials and reads the database catalog. The methods share no
 * state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.Win32;


namespace ToolManager.Database
{
    public class SQL_Server_Helper
    {
        public static string[] NetInstance()
        {
            DataTable t = SqlDataSourceEnumerator.Instance.GetDataSources();

            string[] arr = new string[t.Rows.Count];

            // An empty enumeration leaves a zero-length array, so callers get an empty array and
            // never null.
            if (t.Rows.Count > 0)
            {
                arr = GetInstanceNames(t, arr);
            }

            return arr;
        }

        private static string[] GetInstanceNames(DataTable dataSources, string[] arr)
        {
            for (int i = 0; i < dataSources.Rows.Count; i++)
            {
                arr[i] = GetServerName(dataSources.Rows[i], i);
            }
            return arr;
        }

        private static string GetServerName(DataRow row, int index)
        {
            if (!(row["InstanceName"] is DBNull))
            {
                // For example, ServerName "SRV" with InstanceName "SQLEXPRESS" gives
                // "SRV\SQLEXPRESS", or "(local)\SQLEXPRESS" when SRV is this machine's name.
                return row["ServerName"].ToString() == Environment.MachineName ? "(local)" + "\\" + row["InstanceName"] : row["ServerName"] + "\\" + row["InstanceName"];
            }
            else
            {
                // With no instance name the result is the server name alone, e.g. "SRV".
                return row["ServerName"].ToString() == Environment.MachineName ? "(local)" : row["ServerName"].ToString();
            }
        }

        /// <summary>
        /// connectionData is read dynamically and must expose Server, Username, Password and
        /// TrustedConnection; a missing member throws here, outside the try. A failure to open or
        /// query returns null, while a server with only system databases returns an empty array, so
        /// callers must tell the two apart.
        /// </summary>
        public static string[] InstanceDatabases(object connectionData)
        {
            List<string> databases = new List<string>();
            dynamic connection = connectionData;
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
            {
                DataSource = connection.Server,
                UserID = connection.Username,
                Password = connection.Password,
                IntegratedSecurity = connection.TrustedConnection
            };
            string connstr = builder.ToString();

            using (var sqlcon = new SqlConnection(connstr))
            {
                try
                {
                    sqlcon.Open();
                    // Leaves out the four system databases and sorts the rest by name.
                    string sql = "SELECT name FROM sys.databases WHERE name != 'master' AND name != 'tempdb' AND name != 'model' AND name != 'msdb' ORDER BY name";
                    SqlCommand sqlcmd = new SqlCommand(sql, sqlcon);
                    using (SqlDataReader reader = sqlcmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            databases.Add(reader.GetString(reader.GetOrdinal("name")));
                        }
                    }
                    sqlcon.Close();
                }
                catch
                {
                    return null;
                }
            }

            return databases.ToArray();
        }

        public static string[] RegistryInstances()
        {
            string[] x64 = GetRegistryValues(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL");
            string[] x32 = GetRegistryValues(@"Software\Wow6432Node\Microsoft\Microsoft SQL Server\Instance Names\SQL");
            // Null comes back only when neither registry key exists.
            if (x64 == null) return x32;
            if (x32 == null) return x64;
            return x64.Concat(x32).ToArray();
        }

        static string[] GetRegistryValues(string subkey)
        {
            RegistryKey pRegKey = Registry.LocalMachine.OpenSubKey(subkey);
            if (pRegKey == null)
            {
                return null;
            }
            string[] s;
            s = CheckRegistryStrings(pRegKey.GetValueNames());
            pRegKey.Close();
            return s;
        }

        static string[] CheckRegistryStrings(string[] s)
        {
            // The value-name array is rewritten in place and then returned.
            for (int i = 0; i <= s.GetUpperBound(0); i++)
            {
                s[i] = CheckRegistryString(s[i]);
            }
            return s;
        }

        static string CheckRegistryString(string s)
        {
            // The default instance "MSSQLSERVER" becomes "(local)"; a named instance such as
            // "SQLEXPRESS" becomes "(local)\SQLEXPRESS".
            return s == "MSSQLSERVER" ? "(local)" : @"(local)\" + s;
        }
    }
}
