/*
 * Creates and seeds the SQL Server schema for a tool library, and runs ad-hoc queries over one
 * shared SqlConnection held in _connection. GetDataTable opens the connection if needed, fills a
 * DataTable from a text command and closes the connection afterwards, logging query errors instead
 * of throwing them. CheckDatabase switches the thread to the invariant culture, opens the
 * connection and runs an ordered list of schema steps. Each table step builds a T-SQL batch in a
 * StringBuilder and passes it to ExecuteSqlCommand. A table step creates its table only when no
 * user table of that name exists, and adds its seed rows only in that same branch. The
 * AlreadyUpdated flag makes the schema pass run once unless forceUpdate is passed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;

namespace ToolManager.Database
{
    public partial class SQLServerConnection
    {
        #region Public Methods
        /// <summary>
        /// Runs sql as plain text on the shared connection and returns the rows. The argument
        /// checks come before the try block, so they throw to the caller. Query errors are caught,
        /// logged and written to the console, and the method then returns the table as it stands,
        /// empty or partly filled. A caller therefore cannot tell a failed query from one that
        /// returned no rows, except through the log.
        /// </summary>
        public DataTable GetDataTable(string sql, string tableName = "")
        {

            // This check runs before anything touches the connection, because the finally block
            // below reads _connection.State and would fail on null.
            if (_connection == null)
            {
                _logger.Error("SQL connection object is null.");
                throw new InvalidOperationException("SQL connection is not initialized.");
            }

            // Whitespace-only text counts as empty here, so a query of "  " throws
            // ArgumentException naming the sql parameter.
            if (string.IsNullOrWhiteSpace(sql))
            {
                _logger.Error("SQL query is null or empty.");
                throw new ArgumentException("SQL query must not be null or empty.", nameof(sql));
            }

            // A new DataTable is made on each call, so the caller owns the returned table and no
            // rows carry over between calls.
            DataTable dataTable = new DataTable();

            // A null or empty tableName leaves the table's default name. Any other value is set
            // before Fill, so it appears in the success log line.
            if (!string.IsNullOrEmpty(tableName))
                dataTable.TableName = tableName;

            try
            {
                // Open is called only when the connection is not already open. The finally block
                // closes it either way, so the connection is closed on return.
                if (_connection.State != ConnectionState.Open)
                    _connection.Open();
                // The command is disposed when this block ends. It has no parameters, so sql goes
                // to the server exactly as given.
                using (SqlCommand command = _connection.CreateCommand())
                {
                    command.CommandText = sql;
                    command.CommandType = CommandType.Text;
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        // Fill runs the query and adds the columns and rows of its result to
                        // dataTable.
                        adapter.Fill(dataTable);
                    }
                }
                _logger.Info($"Query executed successfully. Rows returned: {dataTable.Rows.Count}, TableName: '{dataTable.TableName}'");
            }
            catch (Exception ex)
            {
                // The error is logged with the full SQL text and then swallowed. Execution
                // continues through the finally block and returns dataTable.
                _logger.Error(ex, $"Error executing SQL: {sql}");
                Console.WriteLine($"[ERROR] {ex.Message}");
            }
            finally
            {
                // This runs after success and after failure alike, so each call leaves the
                // connection closed. That includes a connection that was already open when the
                // method was entered.
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                    _logger.Debug("SQL connection closed after executing GetDataTable.");
                }
            }

            // The same object is returned on success and after a caught error.
            return dataTable;
        }

        /// <summary>
        /// Runs the full schema pass when AlreadyUpdated is false, or whenever forceUpdate is true,
        /// and does nothing when _connection is null. Open is called without a state check, and
        /// SqlConnection.Open throws on a connection that is already open. That error lands in the
        /// outer catch, is logged, and the method returns without setting AlreadyUpdated.
        /// </summary>
        public void CheckDatabase(bool forceUpdate = false)
        {
            // The current culture is saved and set to invariant for the whole pass. Any
            // culture-dependent number or date formatting done by the steps then gives the same
            // text on every machine. The outer finally restores the saved culture on every exit.
            var originalCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            try
            {
                // The single | evaluates both bools without short-circuit and gives the same
                // result as ||. For example, AlreadyUpdated true and forceUpdate false yields
                // false and skips the pass.
                if (_connection != null && (!AlreadyUpdated | forceUpdate))
                {
                    // databaseName is taken from the connection before any step runs.
                    databaseName = _connection.Database;
                    try
                    {
                        _connection.Open();

                        // The order of this list matters because later tables hold foreign keys to
                        // earlier ones. Holders needs HolderClasses, and HoldersHolderFavorites
                        // needs HolderFavorites and Holders. Tools needs Holders, Suppliers,
                        // ToolClasses, ToolHolderTypes, ToolMaterials, ToolTypes and ToolUnits,
                        // and ToolsToolFavorites needs Tools and ToolFavorites. A new table must
                        // go after every table it references. The method names become Action
                        // delegates here, so no step runs until the loop below.
                        var tableActions = new List<Action>
                {
                    HolderClasses_Table,
                    Holders_Table,
                    HolderFavorites_Table,
                    HoldersHolderFavorites_Table,

                    ToolMaterials_Table,
                    ToolTypes_Table,
                    ToolHolderTypes_Table,
                    ToolClasses_Table,
                    ToolUnits_Table,
                    Suppliers_Table,

                    Tools_Table,
                    ToolFavorites_Table,
                    ToolsToolFavorites_Table,

                    MillToolShankTypes_Table,
                    MillToolShanks_Table,
                    MillToolOrientations_Table,
                    MillToolSpindleDirections_Table,
                    MillToolFrontHolderTypes_Table,
                    MillToolHolderTypes_Table,
                    MillTools_Table,

                    LatheToolOrientations_Table,
                    LatheToolHolderDefinitions_Table,
                    LatheToolHolderDimTypes_Table,
                    LatheToolPrimaryCuttingDirections_Table,
                    LatheToolSizes_Table,
                    LatheToolHolderTypes_Table,
                    LatheTools_Table,

                    Fixtures_Table,
                    FixtureFavorites_Table,
                    FixturesFixtureFavorites_Table,

                    FixtureAssemblies_Table,
                    FixtureAssemblyFavorites_Table,
                    FixtureAssembliesFixtureAssemblyFavorites_Table,
                    FixtureAssemblyList_Table,

                    BroachingTools_Table,
                    ProbeTools_Table,

                    Stocks_Table,
                    StocksTools_Table,

                    TMiQOpTypes_Table,
                    TMiQPartMaterial_Table,
                    TMiQToolMaterial_Table,

                    Insert_MillToolFrontHolderTypes,
                    Insert_ToolClasses,
                    Insert_ToolTypes,

                    GetTools_Procedure,
                    InsertTools_Procedure,
                    UpdateTools_Procedure,
                    DeleteTool_Procedure
                };

                        // Each step has its own try, so a failing step is logged and the loop
                        // moves on to the next one. A dependent CREATE TABLE whose parent table
                        // failed then fails too, and is logged as well.
                        foreach (var action in tableActions)
                        {
                            try
                            {
                                action();
                            }
                            catch (Exception ex)
                            {
                                // ex.ToString() keeps the stack trace and any inner exceptions in
                                // the log. That is how the log shows which step failed, since the
                                // message text does not name it.
                                _logger.Error("Schema update error: " + ex.ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This is reached when Open throws. The return skips setting
                        // AlreadyUpdated but still runs the inner finally and the culture restore.
                        _logger.Error("CheckDatabase failed to open connection: " + ex.ToString());
                        return;
                    }
                    finally
                    {
                        // The close is guarded because a failed Open leaves the connection closed.
                        if (_connection.State == ConnectionState.Open)
                            _connection.Close();
                    }
                    // Not reached when opening the connection failed, so a later call retries.
                    // Set even when some of the steps failed, because those errors are caught
                    // and logged. A later call without forceUpdate will then not retry.
                    AlreadyUpdated = true;
                }
            }
            finally
            {
                // This restores the saved culture on every exit, including the early return.
                System.Threading.Thread.CurrentThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Runs a shorter pass of steps under the same AlreadyUpdated and forceUpdate rule as
        /// CheckDatabase. Unlike CheckDatabase, it does not open the connection, switch the culture
        /// or catch errors. An exception from any step stops the remaining steps and leaves
        /// AlreadyUpdated false, so a later call runs the whole list again. The pass includes
        /// update steps for mill tools and lathe tools that CheckDatabase does not call.
        /// </summary>
        public void _UpdateDatabase(bool forceUpdate = false)
        {
            if (_connection != null && (!AlreadyUpdated | forceUpdate))
            {
                // As in CheckDatabase, databaseName is set before the steps run.
                databaseName = _connection.Database;

                BroachingTools_Table();
                ProbeTools_Table();

                MillTools_Update_Table();

                LatheTools_Update_Table();
                LatheToolHolderTypes_Update_Table();


                TMiQOpTypes_Table();

                TMiQPartMaterial_Table();

                TMiQToolMaterial_Table();

                // The row-insert steps follow the table steps here, as they do in CheckDatabase,
                // and the stored-procedure steps come last.
                Insert_MillToolFrontHolderTypes();
                Insert_ToolClasses();
                Insert_ToolTypes();

                GetTools_Procedure();
                InsertTools_Procedure();
                UpdateTools_Procedure();
                DeleteTool_Procedure();

                // This is reached only when every step above returned without throwing.
                AlreadyUpdated = true;
            }
        }
        #endregion
        /// <summary>
        /// Builds one T-SQL batch that creates and seeds HolderClasses only when sysobjects has no
        /// user table (xtype 'U') of that name. The INSERT sits inside BEGIN...END, so rerunning
        /// the step never adds a second 'None' row. An existing table is left unchanged even if its
        /// columns differ from these.
        /// </summary>
        private void HolderClasses_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'HolderClasses' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                                ");
            sb.AppendLine("    CREATE TABLE HolderClasses       (               ");
            // IDENTITY(0, 1) starts at 0 and steps by 1. The seeded row therefore gets
            // HolderClassID 0, and user rows follow from 1.
            sb.AppendLine("        HolderClassID   int IDENTITY(0, 1) NOT NULL, ");
            sb.AppendLine("        Name            varchar(512),                ");
            sb.AppendLine("        Cone            float,                       ");
            sb.AppendLine("        PRIMARY KEY(HolderClassID)   );              ");
            // This insert runs only in the branch that creates the table. On a newly created
            // table, the first row is 'None' with ID 0.
            sb.AppendLine("    INSERT HolderClasses(Name) VALUES('None');       ");
            sb.AppendLine("END                                                  ");

            ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// There is no BEGIN...END here. The IF controls only the next statement, and the single
        /// CREATE TABLE is all this batch holds.
        /// </summary>
        private void Holders_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'Holders' and xtype = 'U') ");
            sb.AppendLine("    CREATE TABLE Holders                                             ");
            sb.AppendLine("    (                                                                ");
            sb.AppendLine("        HolderID        int IDENTITY(0, 1) NOT NULL,                 ");
            sb.AppendLine("        Name            varchar(256),                                ");
            sb.AppendLine("        Picture         varchar(512),                                ");
            sb.AppendLine("        HolderFile      varchar(512),                                ");
            sb.AppendLine("        Notes           varchar(1024),                               ");
            // NOT NULL together with the foreign key below means each holder must name an existing
            // class. On a new database, the 'None' row seeded by HolderClasses_Table with ID 0
            // provides such a value. HolderClasses_Table must therefore run first.
            sb.AppendLine("        HolderClassID   int NOT NULL,                                ");
            // The server fills Created when an insert omits it. Modified stays NULL until an
            // update sets it.
            sb.AppendLine("        Created         datetime2(7) NOT NULL DEFAULT GETDATE(),     ");
            sb.AppendLine("        Modified        datetime2(7),                                ");
            sb.AppendLine("        PRIMARY KEY(HolderID),                                       ");
            sb.AppendLine("        CONSTRAINT FK_Holders_HolderClass FOREIGN KEY(HolderClassID) ");
            sb.AppendLine("                   REFERENCES HolderClasses (HolderClassID)          ");
            sb.AppendLine("    );                                                               ");

            ExecuteSqlCommand(sb);
        }
        /// <summary>
        /// Creates the list table for holder favorites and seeds one row, 'All', which gets
        /// HolderFavoriteID 0 from IDENTITY(0, 1).
        /// </summary>
        private void HolderFavorites_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'HolderFavorites' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                                    ");
            sb.AppendLine("    CREATE TABLE HolderFavorites                         ");
            sb.AppendLine("    (                                                    ");
            sb.AppendLine("        HolderFavoriteID    int IDENTITY(0, 1) NOT NULL, ");
            sb.AppendLine("        Name                varchar(256) NULL,           ");
            sb.AppendLine("        PRIMARY KEY(HolderFavoriteID)                    ");
            sb.AppendLine("    );                                                   ");
            sb.AppendLine("    INSERT HolderFavorites(Name) VALUES('All');          ");
            sb.AppendLine("END                                                      ");

            ExecuteSqlCommand(sb);
        }
        /// <summary>
        /// Creates the link table between holders and holder favorites lists. Both of those tables
        /// must exist first, or the foreign keys fail.
        /// </summary>
        private void HoldersHolderFavorites_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'HoldersHolderFavorites' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                             ");
            sb.AppendLine("    CREATE TABLE HoldersHolderFavorites           ");
            sb.AppendLine("    (                                             ");
            sb.AppendLine("        HolderFavoriteID    int NOT NULL,         ");
            sb.AppendLine("        HolderID            int NOT NULL,         ");
            // The composite key lets a holder sit in many favorites lists, but only once in each.
            // A second insert of the same pair fails.
            sb.AppendLine("        PRIMARY KEY(HolderFavoriteID, HolderID),  ");
            sb.AppendLine("        CONSTRAINT FK_HoldersHolderFavorites_HolderFavorites                                    ");
            sb.AppendLine("                    FOREIGN KEY(HolderFavoriteID) REFERENCES HolderFavorites(HolderFavoriteID), ");
            sb.AppendLine("        CONSTRAINT FK_HoldersHolderFavorites_Holders                                            ");
            sb.AppendLine("                    FOREIGN KEY(HolderID) REFERENCES Holders(HolderID)                          ");
            sb.AppendLine("    );              ");
            sb.AppendLine("END                 ");

            ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// IDs here are given explicitly, with no IDENTITY, so the seed rows get exactly 0 through
        /// 7. Any later insert must supply its own unused ID.
        /// </summary>
        private void ToolMaterials_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'ToolMaterials' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                         ");
            sb.AppendLine("    CREATE TABLE ToolMaterials                ");
            sb.AppendLine("    (                                         ");
            sb.AppendLine("        ToolMaterialID  int NOT NULL,         ");
            sb.AppendLine("        Name            varchar(64) NOT NULL, ");
            sb.AppendLine("        PRIMARY KEY(ToolMaterialID)           ");
            sb.AppendLine("    );                                        ");
            // The seed rows go in within the same batch as the CREATE, so a freshly created table
            // holds exactly these eight rows.
            sb.AppendLine("    INSERT ToolMaterials(ToolMaterialID, Name) VALUES(0, 'HSS');                   ");
            sb.AppendLine("    INSERT ToolMaterials(ToolMaterialID, Name) VALUES(1, 'HSS TiN Coated');        ");
            sb.AppendLine("    INSERT ToolMaterials(ToolMaterialID, Name) VALUES(2, 'Carbide Insert');        ");
            sb.AppendLine("    INSERT ToolMaterials(ToolMaterialID, Name) VALUES(3, 'Carbide Insert, Coated');");
            sb.AppendLine("    INSERT ToolMaterials(ToolMaterialID, Name) VALUES(4, 'Carbide Solid');         ");
            sb.AppendLine("    INSERT ToolMaterials(ToolMaterialID, Name) VALUES(5, 'Diamond');               ");
            sb.AppendLine("    INSERT ToolMaterials(ToolMaterialID, Name) VALUES(6, 'Ceramic');               ");
            sb.AppendLine("    INSERT ToolMaterials(ToolMaterialID, Name) VALUES(7, 'Other');                 ");
            sb.AppendLine("END                                           ");

            ExecuteSqlCommand(sb);
        }
        /// <summary>
        /// IDs are explicit and not contiguous: 0 to 26, 100, 200 to 218, and 500. Name has no
        /// unique constraint, so 'Custom', '2D Form Tool' and '3D Form Tool' each appear under two
        /// IDs. Lookups must therefore go by ID, not by name.
        /// </summary>
        private void ToolTypes_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'ToolTypes' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                          ");
            sb.AppendLine("    CREATE TABLE ToolTypes                     ");
            sb.AppendLine("    (                                          ");
            sb.AppendLine("        ToolTypeID      int NOT NULL,          ");
            sb.AppendLine("        Name            varchar(50) NOT NULL,  ");
            sb.AppendLine("        PRIMARY KEY(ToolTypeID)                ");
            sb.AppendLine("    );                                         ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(0, 'Rough End Mill');            ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(1, 'Finish End Mill');           ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(2, 'Ball End Mill');             ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(3, 'Shell Mill');                ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(4, 'Face Mill');                 ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(5, 'Key Cutter');                ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(6, 'Drill');                     ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(7, 'Center Drill');              ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(8, 'Spot Drill');                ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(9, 'Bore');                      ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(10, 'Tap');                      ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(11, 'Counter Sink');             ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(12, 'Reamer');                   ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(13, 'Spot Face');                ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(14, 'Fly Cutter');               ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(15, 'Thread Mill Half Profile'); ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(16, 'Back Bore');                ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(17, 'Rigid Tap');                ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(18, 'Round Over');               ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(19, '2D Form Tool');             ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(20, '3D Form Tool');             ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(21, 'Thread Mill Full Profile'); ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(22, 'Lollipop');                 ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(23, 'Convex Tip End Mill');      ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(24, 'Barrel Mill');              ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(25, 'Dove Tail Mill');           ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(26, 'Inserted');                 ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(100, 'Custom');                  ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(200, '80(C) Diamond');           ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(201, '55(D) Diamond');           ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(202, '35(V) Diamond');           ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(203, 'Round(R)');                ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(204, 'Square(S)');               ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(205, 'Triangle(T)');             ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(206, 'Trigon(W)');               ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(207, 'Pentagon(P)');             ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(208, '55(K) Parallel');          ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(209, 'Rectangle(L)');            ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(210, 'Grooving ');               ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(211, 'Cut Off');                 ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(212, 'Threading(N)');            ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(213, 'Threading(LT)');           ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(214, 'Profile(VN)');             ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(215, '2D Form Tool');            ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(216, '3D Form Tool');            ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(217, 'Util');                    ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(218, '75(E) Diamond');           ");
            sb.AppendLine("    INSERT ToolTypes(ToolTypeID, Name) VALUES(500, 'Custom');                  ");
            sb.AppendLine("END                                           ");

            ExecuteSqlCommand(sb);
        }
        /// <summary>
        /// Seeds a fixed lookup with IDs 0 to 4. Tools.ToolHolderTypeID is NOT NULL and references
        /// it, so every tool needs one of these rows.
        /// </summary>
        private void ToolHolderTypes_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'ToolHolderTypes' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                             ");
            sb.AppendLine("    CREATE TABLE ToolHolderTypes                  ");
            sb.AppendLine("    (                                             ");
            sb.AppendLine("        ToolHolderTypeID    int NOT NULL,         ");
            sb.AppendLine("        Name                varchar(50) NOT NULL, ");
            sb.AppendLine("        PRIMARY KEY(ToolHolderTypeID),            ");
            sb.AppendLine("    );                                            ");
            sb.AppendLine("    INSERT ToolHolderTypes(ToolHolderTypeID, Name) VALUES(0, 'No Tool Holder');        ");
            sb.AppendLine("    INSERT ToolHolderTypes(ToolHolderTypeID, Name) VALUES(1, 'Automatic Tool Holder'); ");
            sb.AppendLine("    INSERT ToolHolderTypes(ToolHolderTypeID, Name) VALUES(2, 'Extruded Tool Holder');  ");
            sb.AppendLine("    INSERT ToolHolderTypes(ToolHolderTypeID, Name) VALUES(3, 'Revolved Tool Holder');  ");
            sb.AppendLine("    INSERT ToolHolderTypes(ToolHolderTypeID, Name) VALUES(4, 'Solid Tool Holder');     ");
            sb.AppendLine("END                                           ");

            ExecuteSqlCommand(sb);
        }
        /// <summary>
        /// Seeds two classes with IDs 0 and 1. Tools.ToolClassID references this table, so a tool's
        /// class must be one of the rows here.
        /// </summary>
        private void ToolClasses_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'ToolClasses' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                         ");
            sb.AppendLine("    CREATE TABLE ToolClasses                  ");
            sb.AppendLine("    (                                         ");
            sb.AppendLine("        ToolClassID     int NOT NULL,         ");
            sb.AppendLine("        Name            varchar(50) NOT NULL, ");
            sb.AppendLine("        PRIMARY KEY(ToolClassID)              ");
            sb.AppendLine("    );                                        ");
            sb.AppendLine("    INSERT ToolClasses(ToolClassID, Name) VALUES(0, 'Mill Tool');  ");
            sb.AppendLine("    INSERT ToolClasses(ToolClassID, Name) VALUES(1, 'Lathe Tool'); ");
            sb.AppendLine("END                                           ");

            ExecuteSqlCommand(sb);
        }
        /// <summary>
        /// Seeds three units with IDs 0 to 2, which the NOT NULL column Tools.ToolUnitID
        /// references.
        /// </summary>
        private void ToolUnits_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'ToolUnits' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                         ");
            sb.AppendLine("    CREATE TABLE ToolUnits                    ");
            sb.AppendLine("    (                                         ");
            sb.AppendLine("        ToolUnitID      int NOT NULL,         ");
            sb.AppendLine("        Name            varchar(50) NOT NULL, ");
            sb.AppendLine("        PRIMARY KEY(ToolUnitID)               ");
            sb.AppendLine("    );                                        ");
            sb.AppendLine("    INSERT ToolUnits(ToolUnitID, Name) VALUES(0, 'Metric'); ");
            sb.AppendLine("    INSERT ToolUnits(ToolUnitID, Name) VALUES(1, 'Inch');   ");
            sb.AppendLine("    INSERT ToolUnits(ToolUnitID, Name) VALUES(2, 'Unkown'); ");
            sb.AppendLine("END                                           ");

            ExecuteSqlCommand(sb);
        }
        /// <summary>
        /// IDENTITY(0, 1) gives the seeded 'None' row SupplierID 0. Only Name is required, and
        /// every contact column is nullable.
        /// </summary>
        private void Suppliers_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'Suppliers' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                                            ");
            sb.AppendLine("    CREATE TABLE Suppliers                                       ");
            sb.AppendLine("    (                                                            ");
            sb.AppendLine("        SupplierID      int IDENTITY(0, 1) NOT NULL,             ");
            sb.AppendLine("        Name            varchar(64) NOT NULL,                    ");
            sb.AppendLine("        Address1        varchar(64) NULL,                        ");
            sb.AppendLine("        Address2        varchar(64) NULL,                        ");
            sb.AppendLine("        ZipCode         varchar(16) NULL,                        ");
            sb.AppendLine("        City            varchar(32) NULL,                        ");
            sb.AppendLine("        State           varchar(32) NULL,                        ");
            sb.AppendLine("        Country         varchar(32) NULL,                        ");
            sb.AppendLine("        PhoneNumber     varchar(32) NULL,                        ");
            sb.AppendLine("        Fax             varchar(32) NULL,                        ");
            sb.AppendLine("        Email           varchar(64) NULL,                        ");
            sb.AppendLine("        Notes           varchar(1024) NULL,                      ");
            sb.AppendLine("        Picture         varchar(256) NULL,                       ");
            sb.AppendLine("        Created         datetime2(7) NOT NULL DEFAULT GETDATE(), ");
            sb.AppendLine("        Modified        datetime2(7) NULL,                       ");
            sb.AppendLine("        PRIMARY KEY(SupplierID)                                  ");
            sb.AppendLine("    );                                                           ");
            sb.AppendLine("    INSERT Suppliers(Name) VALUES('None');                       ");
            sb.AppendLine("END                                                              ");

            ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// As with Holders, the IF governs only the single CREATE TABLE. Seven foreign keys point
        /// at tables made earlier in CheckDatabase, so this step fails when any of them is missing.
        /// ToolClassID, MaterialID, ToolHolderTypeID, ToolUnitID and ToolTypeID are NOT NULL and
        /// must match rows in their lookup tables. HolderID and SupplierID may be NULL.
        /// </summary>
        private void Tools_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'Tools' and xtype = 'U') ");
            sb.AppendLine("    CREATE TABLE Tools                                               ");
            sb.AppendLine("    (                                                                ");
            // IDENTITY(0, 1) gives the first tool inserted ToolID 0.
            sb.AppendLine("        ToolID              int IDENTITY(0, 1) NOT NULL,             ");
            sb.AppendLine("        Name                varchar(256) NULL,                       ");
            sb.AppendLine("        ToolClassID         int NOT NULL,                            ");
            sb.AppendLine("        MaterialID          int NOT NULL,                            ");
            sb.AppendLine("        ToolGroup           int NULL,                                ");
            sb.AppendLine("        LengthOffset        int NULL,                                ");
            sb.AppendLine("        GibbsToolID         int NULL,                                ");
            sb.AppendLine("        UseGibbsToolID      bit NULL,                                ");
            sb.AppendLine("        ToolGroupPosition   int NULL,                                ");
            sb.AppendLine("        SubPosition         float NULL,                              ");
            sb.AppendLine("        UseSubPosition      bit NULL,                                ");
            sb.AppendLine("        ToolHolderTypeID    int NOT NULL,                            ");
            sb.AppendLine("        Comment             varchar(256) NULL,                       ");
            sb.AppendLine("        PresetX             float NULL,                              ");
            sb.AppendLine("        PresetY             float NULL,                              ");
            sb.AppendLine("        PresetZ             float NULL,                              ");
            sb.AppendLine("        UsePresetAsFull     bit NULL,                                ");
            sb.AppendLine("        TCShiftX            float NULL,                              ");
            sb.AppendLine("        TCShiftY            float NULL,                              ");
            sb.AppendLine("        TCShiftZ            float NULL,                              ");
            sb.AppendLine("        ToolUnitID          int NOT NULL,                            ");
            sb.AppendLine("        GibbsHolderID       int NULL,                                ");
            sb.AppendLine("        HasIT               bit NULL,                                ");
            sb.AppendLine("        ToolTypeID          int NOT NULL,                            ");
            sb.AppendLine("        StickOutLength      float NULL,                              ");
            sb.AppendLine("        StandardTool        bit NULL,                                ");
            sb.AppendLine("        Notes               varchar(512) NULL,                       ");
            sb.AppendLine("        ItemNumber          varchar(20) NULL,                        ");
            sb.AppendLine("        Barcode             varchar(20) NULL,                        ");
            sb.AppendLine("        SupplierID          int NULL,                                ");
            sb.AppendLine("        Created             datetime2(7) NOT NULL DEFAULT GETDATE(), ");
            sb.AppendLine("        Modified            datetime2(7) NULL,                       ");
            sb.AppendLine("        Picture             varchar(256) NULL,                       ");
            sb.AppendLine("        HolderID            int NULL,                                ");
            sb.AppendLine("        FormToolFile        varchar(256) NULL,                       ");
            sb.AppendLine("        PRIMARY KEY(ToolID),                                         ");
            sb.AppendLine("        CONSTRAINT FK_Tools_Holder FOREIGN KEY(HolderID) REFERENCES Holders(HolderID),                                  ");
            sb.AppendLine("        CONSTRAINT FK_Tools_Suppliers FOREIGN KEY(SupplierID) REFERENCES Suppliers(SupplierID),                         ");
            sb.AppendLine("        CONSTRAINT FK_Tools_ToolClasses FOREIGN KEY(ToolClassID) REFERENCES ToolClasses(ToolClassID),                   ");
            sb.AppendLine("        CONSTRAINT FK_Tools_ToolHolderTypes FOREIGN KEY(ToolHolderTypeID) REFERENCES ToolHolderTypes(ToolHolderTypeID), ");
            sb.AppendLine("        CONSTRAINT FK_Tools_ToolMaterials FOREIGN KEY(MaterialID) REFERENCES ToolMaterials(ToolMaterialID),             ");
            sb.AppendLine("        CONSTRAINT FK_Tools_ToolTypes FOREIGN KEY(ToolTypeID) REFERENCES ToolTypes(ToolTypeID),                         ");
            sb.AppendLine("        CONSTRAINT FK_Tools_ToolUnits FOREIGN KEY(ToolUnitID) REFERENCES ToolUnits(ToolUnitID)                         ");
            sb.AppendLine("    );                                                               ");

            ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// Seeds 'All' with ToolFavoriteID 0 inside BEGIN...END, so the row is added only when the
        /// table is created.
        /// </summary>
        private void ToolFavorites_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'ToolFavorites' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                                ");
            sb.AppendLine("    CREATE TABLE ToolFavorites                       ");
            sb.AppendLine("    (                                                ");
            sb.AppendLine("        ToolFavoriteID  int IDENTITY(0, 1) NOT NULL, ");
            sb.AppendLine("        Name            varchar(256) NULL,           ");
            sb.AppendLine("        PRIMARY KEY(ToolFavoriteID)                  ");
            sb.AppendLine("    );                                               ");
            sb.AppendLine("    INSERT ToolFavorites(Name) VALUES('All');        ");
            sb.AppendLine("END                                                  ");

            ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// Creates the link table between tools and tool favorites lists, with no BEGIN...END
        /// around the single CREATE. Its key is ordered (ToolID, ToolFavoriteID), the reverse of
        /// HoldersHolderFavorites, and each pair may appear once. Tools and ToolFavorites must
        /// exist first.
        /// </summary>
        private void ToolsToolFavorites_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'ToolsToolFavorites' and xtype = 'U') ");
            sb.AppendLine("    CREATE TABLE ToolsToolFavorites          ");
            sb.AppendLine("    (                                        ");
            sb.AppendLine("        ToolID              int NOT NULL,    ");
            sb.AppendLine("        ToolFavoriteID      int NOT NULL,    ");
            sb.AppendLine("        PRIMARY KEY(ToolID, ToolFavoriteID), ");
            sb.AppendLine("        CONSTRAINT FK_ToolsToolFavorite_ToolFavorites                                        ");
            sb.AppendLine("                       FOREIGN KEY(ToolFavoriteID) REFERENCES ToolFavorites(ToolFavoriteID), ");
            sb.AppendLine("        CONSTRAINT FK_ToolsToolGroups_Tools                                                  ");
            sb.AppendLine("                       FOREIGN KEY(ToolID) REFERENCES Tools(ToolID)                          ");
            sb.AppendLine("    );                                       ");

            ExecuteSqlCommand(sb);
        }
        /// <summary>
        /// IDs are explicit and include -99 alongside 0 to 2. The N'' literals are Unicode and are
        /// converted to varchar when stored in Name.
        /// </summary>
        private void MillToolShankTypes_Table()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'MillToolShankTypes' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                              ");
            sb.AppendLine("    CREATE TABLE MillToolShankTypes                ");
            sb.AppendLine("    (                                              ");
            sb.AppendLine("        MillToolShankTypeID     int NOT NULL,      ");
            sb.AppendLine("        Name                    varchar(256) NULL, ");
            sb.AppendLine("        PRIMARY KEY(MillToolShankTypeID)           ");
            sb.AppendLine("    );                                             ");
            sb.AppendLine("    INSERT MillToolShankTypes(MillToolShankTypeID, Name) VALUES(0, N'Straight Shank');    ");
            sb.AppendLine("    INSERT MillToolShankTypes(MillToolShankTypeID, Name) VALUES(1, N'Taper Shank');       ");
            sb.AppendLine("    INSERT MillToolShankTypes(MillToolShankTypeID, Name) VALUES(2, N'Step Shank');        ");
            sb.AppendLine("    INSERT MillToolShankTypes(MillToolShankTypeID, Name) VALUES(-99, N'Undefined Shank'); ");
            sb.AppendLine("END                                                ");

            ExecuteSqlCommand(sb);
        }
    }
}
