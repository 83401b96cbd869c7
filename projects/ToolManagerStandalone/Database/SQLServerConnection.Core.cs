using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ToolManager.Database.Tables;
using tmSQL;

namespace ToolManager.Database
{
    /// <summary>
    /// The core of the connection: the shared instance, the DataSet with every table the program
    /// works on, and the order in which its changes are written back.
    /// </summary>
    public partial class SQLServerConnection
    {
        #region Fields
        private SqlConnection _connection;
        private SQLServer _dbServer;

        /// <summary>
        /// Name of the database the schema steps work on (read from the connection).
        /// </summary>
        private string databaseName;

        public HolderClasses objHolderClasses;
        public Tables.Holders objHolders;
        public HolderFavorites objHolderFavorites;
        public HoldersHolderFavorites objHoldersHolderFavorites;
        public ToolMaterials objToolMaterials;
        public ToolTypes objToolTypes;
        public ToolHolderTypes objToolHolderTypes;
        public ToolClasses objToolClasses;
        public ToolUnits objToolUnits;
        public Supplier objSuppliers;
        public MillToolShankTypes objMillToolShankTypes;
        public MillToolShanks objMillToolShanks;
        public MillToolOrientations objMillToolOrientations;
        public MillToolSpindleDirections objMillToolSpindleDirections;
        public MillToolFrontHolderTypes objMillToolFrontHolderTypes;
        public MillToolHolderTypes objMillToolHolderTypes;
        public LatheToolOrientations objLatheToolOrientations;
        public LatheToolHolderDefinitions objLatheToolHolderDefinitions;
        public LatheToolHolderDimTypes objLatheToolHolderDimTypes;
        public LatheToolPrimaryCuttingDirections objLatheToolPrimaryCuttingDirections;
        public LatheToolSizes objLatheToolSizes;
        public LatheToolHolderTypes objLatheToolHolderTypes;
        public Tables.Tools objTools;
        public BroachingTools objBroachingTools;
        public ToolFavorites objToolFavorites;
        public ToolsToolFavorites objToolsToolFavorites;
        public Fixtures objFixtures;
        public FixtureFavorites objFixtureFavorites;
        public FixturesFixtureFavorites objFixturesFixtureFavorites;
        public FixtureAssemblies objFixtureAssemblies;
        public FixtureAssemblyFavorites objFixtureAssemblyFavorites;
        public FixtureAssembliesFixtureAssemblyFavorites objFixtureAssembliesFixtureAssemblyFavorites;
        public FixtureAssemblyList objFixtureAssemblyList;
        public Stocks objStocks;
        public StocksTools objStockTools;
        public TMiQOpType objTMiQOpType;
        public TMiQPartMaterial objTMiQPartMaterial;
        public TMiQToolMaterial objTMiQToolMaterial;

        /// <summary>
        /// Every table of MyDataSet, parents before the tables that refer to them. Inserts and
        /// updates run in this order, deletes in the reverse order.
        /// </summary>
        private readonly List<Table> tables = new List<Table>();
        #endregion

        #region Constructors
        public SQLServerConnection(SQLServer server)
        {
            _dbServer = server;
            _connection = server.NewConnection;
            CreateTables();
        }

        private SQLServerConnection(SqlConnection connection)
        {
            _connection = connection;
            CreateTables();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The shared connection of the program. It is null until InitConnection or
        /// RefreshConnection has run.
        /// </summary>
        public static SQLServerConnection Connection { get; private set; }

        /// <summary>
        /// The server settings this connection uses. Setting new ones points the connection at
        /// them.
        /// </summary>
        public SQLServer DBServer
        {
            get => _dbServer;
            set
            {
                _dbServer = value;
                if (value != null)
                {
                    _connection = value.NewConnection;
                    CreateTables();
                }
            }
        }

        public DataSet MyDataSet { get; private set; } = new DataSet();

        /// <summary>
        /// The tables written to an XML backup, in the order BackupConversion expects (indexes 0
        /// to 15), then the tables added since.
        /// </summary>
        public List<Table> TablesForBackup => new List<Table>
        {
            objHolderClasses,
            objHolders,
            objHolderFavorites,
            objHoldersHolderFavorites,
            objSuppliers,
            objTools,
            objMillToolShanks,
            objToolFavorites,
            objToolsToolFavorites,
            objFixtures,
            objFixtureFavorites,
            objFixturesFixtureFavorites,
            objFixtureAssemblies,
            objFixtureAssemblyFavorites,
            objFixtureAssembliesFixtureAssemblyFavorites,
            objFixtureAssemblyList,
            objBroachingTools,
            objStocks,
            objStockTools
        };
        #endregion

        #region Static Methods
        /// <summary>
        /// Points the shared connection at the database named in the settings, without loading
        /// any table.
        /// </summary>
        public static void RefreshConnection()
        {
            SQLServer server = new SQLServer();
            server.ReadFromConfig();
            Connection = new SQLServerConnection(server);
        }

        /// <summary>
        /// Opens the database named in the settings and loads every table into MyDataSet.
        /// </summary>
        public static void InitConnection()
        {
            RefreshConnection();
            Connection.LoadDataSet();
        }

        /// <summary>
        /// Creates a database on the server of the given connection. With createTables the
        /// schema, its seed rows and the procedures are made in it at once.
        /// </summary>
        public static bool CreateDatabase(string databaseName, SqlConnection serverConnection, bool createTables)
        {
            // Taken before Open, which may strip the password from ConnectionString.
            string serverConnectionString = serverConnection.ConnectionString;
            try
            {
                if (serverConnection.State != ConnectionState.Open)
                    serverConnection.Open();
                using (SqlCommand command = new SqlCommand("CREATE DATABASE " + QuoteName(databaseName), serverConnection))
                {
                    command.ExecuteNonQuery();
                }
                serverConnection.Close();

                if (createTables)
                {
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(serverConnectionString)
                    {
                        InitialCatalog = databaseName
                    };
                    new SQLServerConnection(new SqlConnection(builder.ConnectionString)).CheckDatabase(true);
                }
                return true;
            }
            catch (Exception ex)
            {
                if (serverConnection.State == ConnectionState.Open)
                    serverConnection.Close();
                _logger.Error("CreateDatabase(" + databaseName + ") failed: " + ex);
                return false;
            }
        }

        private static string QuoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }
        #endregion

        #region Public Methods
        public void OpenConnection()
        {
            if (_connection.State != ConnectionState.Open)
                _connection.Open();
        }

        public void CloseConnection()
        {
            if (_connection != null && _connection.State != ConnectionState.Closed)
                _connection.Close();
        }

        /// <summary>
        /// Runs one batch that returns no rows. Errors are logged and thrown to the caller.
        /// </summary>
        public int ExecuteNonQuery(string sql)
        {
            // A script for an empty table has no statement at all.
            if (string.IsNullOrWhiteSpace(sql))
                return 0;

            bool opened = false;
            try
            {
                if (_connection.State != ConnectionState.Open)
                {
                    _connection.Open();
                    opened = true;
                }
                using (SqlCommand command = new SqlCommand(sql, _connection))
                {
                    return command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Error executing SQL: " + sql);
                throw;
            }
            finally
            {
                if (opened)
                    _connection.Close();
            }
        }

        /// <summary>
        /// Drops the database and creates it again, empty but for the schema and its seed rows.
        /// </summary>
        public void RecreateDatabase()
        {
            SQLServer server = DBServer;
            if (server == null)
            {
                server = new SQLServer();
                server.ReadFromConfig();
            }

            CloseConnection();
            SqlConnection.ClearAllPools();

            using (SqlConnection serverConnection = new SqlConnection(server.ConnectionStringWithoutDatabase))
            {
                serverConnection.Open();
                using (SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM sys.databases WHERE name = @name", serverConnection))
                {
                    command.Parameters.Add("@name", SqlDbType.NVarChar, 128).Value = server.Database;
                    if (Convert.ToInt32(command.ExecuteScalar()) > 0)
                    {
                        using (SqlCommand drop = new SqlCommand("DROP DATABASE " + QuoteName(server.Database), serverConnection))
                        {
                            drop.ExecuteNonQuery();
                        }
                    }
                }
            }

            if (!CreateDatabase(server.Database, new SqlConnection(server.ConnectionStringWithoutDatabase), false))
                throw new InvalidOperationException("Could not create database " + server.Database);

            CheckDatabase(true);
        }

        /// <summary>
        /// Writes the new rows of every table, parents first, so a child row gets the key its
        /// parent was given.
        /// </summary>
        public void InsertAll()
        {
            foreach (Table table in tables)
                table.Insert(MyDataSet);
        }

        /// <summary>
        /// Writes the deleted rows first (children first), then the new and changed rows
        /// (parents first), then once more the deleted rows that were still referred to before
        /// the changes (a holder whose tools were just taken off it).
        /// </summary>
        public void UpdateAll()
        {
            DeleteAll();
            foreach (Table table in tables)
                table.Update(MyDataSet);
            DeleteAll();
        }

        /// <summary>
        /// Writes the deleted rows of every table, children first.
        /// </summary>
        public void DeleteAll()
        {
            for (int i = tables.Count - 1; i >= 0; i--)
                tables[i].Delete(MyDataSet);
        }

        public void InsertMillToolShanks()
        {
            objMillToolShanks.Insert(MyDataSet);
        }

        public void UpdateMillToolShanks()
        {
            objMillToolShanks.Update(MyDataSet);
        }

        public void UpdateBroachingTools()
        {
            objBroachingTools.Update(MyDataSet);
        }

        public void InsertHolders()
        {
            objHolders.Insert(MyDataSet);
        }

        public void InsertToolFavorites()
        {
            objToolFavorites.Insert(MyDataSet);
            objToolsToolFavorites.Insert(MyDataSet);
        }

        public void UpdateToolFavorites()
        {
            objToolFavorites.Update(MyDataSet);
            objToolsToolFavorites.Update(MyDataSet);
        }

        public void DeleteToolFavorites()
        {
            objToolsToolFavorites.Delete(MyDataSet);
            objToolFavorites.Delete(MyDataSet);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Makes the table wrappers on the current connection.
        /// </summary>
        private void CreateTables()
        {
            tables.Clear();
            tables.Add(objHolderClasses = new HolderClasses(MyDataSet, _connection));
            tables.Add(objHolders = new Tables.Holders(MyDataSet, _connection));
            tables.Add(objHolderFavorites = new HolderFavorites(MyDataSet, _connection));
            tables.Add(objHoldersHolderFavorites = new HoldersHolderFavorites(MyDataSet, _connection));
            tables.Add(objToolMaterials = new ToolMaterials(MyDataSet, _connection));
            tables.Add(objToolTypes = new ToolTypes(MyDataSet, _connection));
            tables.Add(objToolHolderTypes = new ToolHolderTypes(MyDataSet, _connection));
            tables.Add(objToolClasses = new ToolClasses(MyDataSet, _connection));
            tables.Add(objToolUnits = new ToolUnits(MyDataSet, _connection));
            tables.Add(objSuppliers = new Supplier(MyDataSet, _connection));
            tables.Add(objMillToolShankTypes = new MillToolShankTypes(MyDataSet, _connection));
            tables.Add(objMillToolShanks = new MillToolShanks(MyDataSet, _connection));
            tables.Add(objMillToolOrientations = new MillToolOrientations(MyDataSet, _connection));
            tables.Add(objMillToolSpindleDirections = new MillToolSpindleDirections(MyDataSet, _connection));
            tables.Add(objMillToolFrontHolderTypes = new MillToolFrontHolderTypes(MyDataSet, _connection));
            tables.Add(objMillToolHolderTypes = new MillToolHolderTypes(MyDataSet, _connection));
            tables.Add(objLatheToolOrientations = new LatheToolOrientations(MyDataSet, _connection));
            tables.Add(objLatheToolHolderDefinitions = new LatheToolHolderDefinitions(MyDataSet, _connection));
            tables.Add(objLatheToolHolderDimTypes = new LatheToolHolderDimTypes(MyDataSet, _connection));
            tables.Add(objLatheToolPrimaryCuttingDirections = new LatheToolPrimaryCuttingDirections(MyDataSet, _connection));
            tables.Add(objLatheToolSizes = new LatheToolSizes(MyDataSet, _connection));
            tables.Add(objLatheToolHolderTypes = new LatheToolHolderTypes(MyDataSet, _connection));
            tables.Add(objTools = new Tables.Tools(MyDataSet, _connection));
            tables.Add(objBroachingTools = new BroachingTools(MyDataSet, _connection));
            tables.Add(objToolFavorites = new ToolFavorites(MyDataSet, _connection));
            tables.Add(objToolsToolFavorites = new ToolsToolFavorites(MyDataSet, _connection));
            tables.Add(objFixtures = new Fixtures(MyDataSet, _connection));
            tables.Add(objFixtureFavorites = new FixtureFavorites(MyDataSet, _connection));
            tables.Add(objFixturesFixtureFavorites = new FixturesFixtureFavorites(MyDataSet, _connection));
            tables.Add(objFixtureAssemblies = new FixtureAssemblies(MyDataSet, _connection));
            tables.Add(objFixtureAssemblyFavorites = new FixtureAssemblyFavorites(MyDataSet, _connection));
            tables.Add(objFixtureAssembliesFixtureAssemblyFavorites = new FixtureAssembliesFixtureAssemblyFavorites(MyDataSet, _connection));
            tables.Add(objFixtureAssemblyList = new FixtureAssemblyList(MyDataSet, _connection));
            tables.Add(objStocks = new Stocks(MyDataSet, _connection));
            tables.Add(objStockTools = new StocksTools(MyDataSet, _connection));
            tables.Add(objTMiQOpType = new TMiQOpType(MyDataSet, _connection));
            tables.Add(objTMiQPartMaterial = new TMiQPartMaterial(MyDataSet, _connection));
            tables.Add(objTMiQToolMaterial = new TMiQToolMaterial(MyDataSet, _connection));
        }

        /// <summary>
        /// Fills MyDataSet from the database and links the tables, so the grids get their lookup
        /// names. A table or link that fails is logged and the rest still load.
        /// </summary>
        private void LoadDataSet()
        {
            MyDataSet = new DataSet("ToolManager");

            foreach (Table table in tables)
            {
                try
                {
                    table.FillDataSet(MyDataSet);
                }
                catch (Exception ex)
                {
                    _logger.Error("Loading table " + table.Name + " failed: " + ex);
                }
            }

            var relations = new List<Action<DataSet>>
            {
                Tables.Holders.FK_Holders_HolderClasses,
                HoldersHolderFavorites.FK_HoldersHolderFavorites_HolderFavorites,
                HoldersHolderFavorites.FK_HoldersHolderFavorites_Holders,
                MillToolShanks.FK_MillToolShanks_MillToolShankTypes,

                Tables.Tools.FK_Tools_Supplier,
                Tables.Tools.FK_Tools_ToolClasses,
                Tables.Tools.FK_Tools_ToolHolderTypes,
                Tables.Tools.FK_Tools_ToolMaterial,
                Tables.Tools.FK_Tools_ToolTypes,
                Tables.Tools.FK_Tools_ToolUnits,
                Tables.Tools.FK_MillTools_MillToolFrontHolderTypes,
                Tables.Tools.FK_MillTools_MillToolHolderTypes,
                Tables.Tools.FK_MillTools_MillToolOrientations,
                Tables.Tools.FK_MillTools_MillToolSpindleDirections,
                Tables.Tools.FK_LatheTools_LatheHolderDefinitions,
                Tables.Tools.FK_LatheTools_LatheToolHolderDimTypes,
                Tables.Tools.FK_LatheTools_LatheToolHolderTypes,
                Tables.Tools.FK_LatheTools_LatheToolOrientations,
                Tables.Tools.FK_LatheTools_LatheToolPrimaryCuttingDirections,
                Tables.Tools.FK_LatheTools_LatheToolSizes,

                ToolsToolFavorites.FK_ToolsToolFavorites_ToolFavorites,
                ToolsToolFavorites.FK_ToolsToolFavorites_Tools,

                FixturesFixtureFavorites.FK_FixturesFixtureFavorites_FixtureFavorites,
                FixturesFixtureFavorites.FK_FixturesFixtureFavorites_Fixtures,
                FixtureAssembliesFixtureAssemblyFavorites.FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites,
                FixtureAssembliesFixtureAssemblyFavorites.FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies,
                FixtureAssemblyList.FK_FixtureAssemblyList_FixtureAssemblies,
                FixtureAssemblyList.FK_FixtureAssemblyList_Fixtures
            };

            foreach (var relation in relations)
            {
                try
                {
                    relation(MyDataSet);
                }
                catch (Exception ex)
                {
                    _logger.Error("Linking tables (" + relation.Method.Name + ") failed: " + ex.Message);
                }
            }

            // The lookup tables rename their rows to the user's language while loading; those
            // names are not changes to write back.
            MyDataSet.AcceptChanges();
        }
        #endregion
    }
}
