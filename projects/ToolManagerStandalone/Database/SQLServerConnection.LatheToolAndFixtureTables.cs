/*
 * Creates the lathe tool lookup tables, the lathe tool table, the fixture tables and the operation
 * type table on a SQL Server database when they are missing, and fills some of them with fixed
 * rows. Each private method builds one T-SQL batch in a StringBuilder, guards the CREATE TABLE
 * with a sysobjects lookup by name so a repeat run leaves an existing table alone, and hands the
 * builder to ExecuteSqlCommand; the holder type method instead runs its own parameterized
 * SqlCommand on the shared _connection. The methods share the _connection, _logger and
 * databaseName members of the partial class. A table declared with foreign keys needs the tables
 * it references created first, so callers must run, for example, LatheToolSizes_Table before
 * LatheTools_Table and Fixtures_Table before FixturesFixtureFavorites_Table.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace ToolManager.Database
{
    public partial class SQLServerConnection
    {
        /// <summary>
        /// Creates LatheToolSizes with an int key that the inserts supply, not an identity, and
        /// seeds it with 78 rows: keys 0 to 76 in a row, plus 999 for 'Undefined'. All the inserts
        /// sit inside the BEGIN...END of the existence check, so they run only on the call that
        /// creates the table; a database whose table already exists gets no rows added or changed
        /// here.
        /// </summary>
        private void LatheToolSizes_Table()
        {
            // Each AppendLine ends its fragment with a newline, which keeps keywords from separate
            // fragments apart when the batch is read as one string; the trailing spaces in the
            // literals only pad the text.
            var sql = new StringBuilder();
            // sysobjects with xtype 'U' lists user tables; the check matches on the table name
            // alone, so a user table of that name in any schema of the database counts as present
            // and the CREATE is skipped.
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'LatheToolSizes' and xtype = 'U') ");
            sql.AppendLine("BEGIN                                          ");
            sql.AppendLine("    CREATE TABLE LatheToolSizes                ");
            sql.AppendLine("    (                                          ");
            // The key has no IDENTITY, so every insert must give the ID explicitly, as the seed
            // rows below do; LatheTools refers to these IDs through FK_LatheTools_LatheToolSizes.
            sql.AppendLine("        LatheToolSizeID     int NOT NULL,      ");
            sql.AppendLine("        Name                varchar(256) NULL, ");
            sql.AppendLine("        PRIMARY KEY(LatheToolSizeID)           ");
            sql.AppendLine("    );                                         ");
            // Seed names run in groups by prefix: se1 to se7 take keys 0 to 6, the le names keys 7
            // to 27, the m names keys 28 to 66 and misc1 to misc10 keys 67 to 76.
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(0, N'se1');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(1, N'se2');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(2, N'se3');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(3, N'se4');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(4, N'se5');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(5, N'se6');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(6, N'se7');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(7, N'le2');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(8, N'le2_5');       ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(9, N'le3');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(10, N'le3_5');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(11, N'le4');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(12, N'le4_5');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(13, N'le5');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(14, N'le5_5');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(15, N'le6');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(16, N'le6_5');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(17, N'le7');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(18, N'le7_5');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(19, N'le8');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(20, N'le9');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(21, N'le10');       ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(22, N'le11');       ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(23, N'le12');       ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(24, N'le13');       ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(25, N'le14');       ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(26, N'le15');       ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(27, N'le16');       ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(28, N'm1');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(29, N'm2');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(30, N'm3');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(31, N'm4');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(32, N'm5');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(33, N'm6');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(34, N'm7');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(35, N'm8');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(36, N'm9');         ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(37, N'm10');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(38, N'm11');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(39, N'm12');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(40, N'm13');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(41, N'm14');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(42, N'm15');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(43, N'm16');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(44, N'm17');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(45, N'm18');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(46, N'm19');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(47, N'm20');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(48, N'm21');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(49, N'm22');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(50, N'm23');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(51, N'm24');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(52, N'm26');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(53, N'm27');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(54, N'm28');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(55, N'm29');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(56, N'm30');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(57, N'm31');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(58, N'm32');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(59, N'm33');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(60, N'm34');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(61, N'm35');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(62, N'm36');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(63, N'm37');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(64, N'm38');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(65, N'm39');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(66, N'm40');        ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(67, N'misc1');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(68, N'misc2');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(69, N'misc3');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(70, N'misc4');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(71, N'misc5');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(72, N'misc6');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(73, N'misc7');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(74, N'misc8');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(75, N'misc9');      ");
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(76, N'misc10');     ");
            // 999 stands apart from the consecutive range, so code that maps these keys cannot
            // treat them as running without gaps from 0 up to the row count.
            sql.AppendLine("    INSERT LatheToolSizes(LatheToolSizeID, Name) VALUES(999, N'Undefined'); ");
            sql.AppendLine("END        ");

            // The builder is handed over whole, so the existence check and all the seed inserts
            // travel as one batch.
            ExecuteSqlCommand(sql);
        }

        /// <summary>
        /// Creates LatheToolHolderTypes with fixed keys 0 to 4 on first run, then on every run
        /// makes sure key 5 exists with the name 'ATC'. Unlike the other methods here it runs its
        /// own SqlCommand so it can pass that key and name as parameters, and it catches and
        /// reports its own errors.
        /// </summary>
        private void LatheToolHolderTypes_Table()
        {
            var sql = new StringBuilder();
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'LatheToolHolderTypes' and xtype = 'U') ");
            sql.AppendLine("BEGIN                                              ");
            sql.AppendLine("    CREATE TABLE LatheToolHolderTypes              ");
            sql.AppendLine("    (                                              ");
            sql.AppendLine("        LatheToolHolderTypeID   int NOT NULL,      ");
            sql.AppendLine("        Name                    varchar(256) NULL, ");
            sql.AppendLine("        PRIMARY KEY(LatheToolHolderTypeID)         ");
            sql.AppendLine("    );                                             ");
            sql.AppendLine("    INSERT LatheToolHolderTypes(LatheToolHolderTypeID, Name) VALUES(0, N'Gibbs Tool Holder'); ");
            sql.AppendLine("    INSERT LatheToolHolderTypes(LatheToolHolderTypeID, Name) VALUES(1, N'Boring Bar');        ");
            sql.AppendLine("    INSERT LatheToolHolderTypes(LatheToolHolderTypeID, Name) VALUES(2, N'Other');             ");
            sql.AppendLine("    INSERT LatheToolHolderTypes(LatheToolHolderTypeID, Name) VALUES(3, N'Custom');            ");
            sql.AppendLine("    INSERT LatheToolHolderTypes(LatheToolHolderTypeID, Name) VALUES(4, N'None');              ");
            // The upsert that follows lies outside this BEGIN...END, so it runs on every call
            // whether or not the table was just created.
            sql.AppendLine("END        ");
            // update ATC tool  to new structure
            sql.AppendLine("IF EXISTS(SELECT 1 FROM LatheToolHolderTypes WHERE LatheToolHolderTypeID = @LatheToolHolderTypeID)");
            sql.AppendLine("BEGIN         ");
            sql.AppendLine("    UPDATE LatheToolHolderTypes SET Name = @Name WHERE LatheToolHolderTypeID = @LatheToolHolderTypeID ");
            sql.AppendLine("END           ");
            sql.AppendLine("ELSE          ");
            sql.AppendLine("BEGIN         ");
            sql.AppendLine("    INSERT INTO LatheToolHolderTypes (LatheToolHolderTypeID, Name) VALUES (@LatheToolHolderTypeID, @Name) ");
            sql.AppendLine("END           ");

            try
            {
                // The command is built on the shared _connection; the using block disposes the
                // command but not the connection.
                using (SqlCommand command = new SqlCommand(sql.ToString(), this._connection))
                {
                    // AddWithValue infers the SQL types from the .NET values, an int for the key
                    // and an nvarchar for the name; these parameter names must match the @
                    // placeholders in the text exactly or the batch fails.
                    command.Parameters.AddWithValue("@LatheToolHolderTypeID", 5);
                    command.Parameters.AddWithValue("@Name", "ATC");

                    // The connection is opened only when it is not open already, so a caller that
                    // left it open does not trigger a second Open.
                    if (this._connection.State != ConnectionState.Open)
                    {
                        this._connection.Open();
                    }

                    // ExecuteNonQuery sends the create, the seed rows and the upsert in a single
                    // round trip.
                    command.ExecuteNonQuery();
                }

            }
            catch (Exception e)
            {
                // Errors are logged and shown but not rethrown, so the caller carries on with the
                // next table even when this batch failed.
                _logger.Error(e);
                // With a debugger attached the message box includes the full SQL text to help
                // locate the failing statement; otherwise only the exception message is shown.
                if (Debugger.IsAttached)
                {
                    MessageBox.Show("SQL Command: " + sql.ToString() + "\nError: " + e.Message);
                }
                else
                {
                    MessageBox.Show(e.Message);
                }

            }
            finally
            {
                // The connection is closed whenever it is open here, even if it was already open
                // before this method ran, so later code that needs it must open it again.
                if (this._connection.State == ConnectionState.Open)
                {
                    this._connection.Close();
                }
            }
        }

        /// <summary>
        /// Creates LatheTools, one row of lathe settings per tool keyed by ToolID, then adds the
        /// BackRelief column when it is missing. Because of its foreign keys the CREATE fails
        /// unless Tools, LatheToolSizes, LatheToolHolderTypes, LatheToolHolderDefinitions,
        /// LatheToolHolderDimTypes, LatheToolOrientations and LatheToolPrimaryCuttingDirections
        /// already exist.
        /// </summary>
        private void LatheTools_Table()
        {
            var sql = new StringBuilder();
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'LatheTools' and xtype = 'U') ");
            sql.AppendLine("BEGIN                                                     ");
            sql.AppendLine("    CREATE TABLE LatheTools                               ");
            sql.AppendLine("    (                                                     ");
            // ToolID is both the primary key and a foreign key to Tools, so each Tools row can
            // have at most one LatheTools row, and only IDs already present in Tools can be
            // stored.
            sql.AppendLine("        ToolID                              int NOT NULL, ");
            sql.AppendLine("        IsDBHolder                          bit NULL,     ");
            sql.AppendLine("        CanBeObtuse                         bit NULL,     ");
            // The lookup IDs are NOT NULL while most measurement and flag columns allow NULL, so
            // an insert must name an existing row in every lookup table, for example 999 from
            // LatheToolSizes when no size applies.
            sql.AppendLine("        LatheToolOrientationID              int NOT NULL, ");
            sql.AppendLine("        ITNonStandardAttachement            bit NULL,     ");
            sql.AppendLine("        TipRadius                           float NULL,   ");
            sql.AppendLine("        InsertAngle                         float NULL,   ");
            sql.AppendLine("        LatheToolSizeID                     int NOT NULL, ");
            sql.AppendLine("        Size                                float NULL,   ");
            // The keys LatheToolHolderTypes_Table provides are 0 to 4 from its seed rows and 5
            // from its upsert.
            sql.AppendLine("        LatheToolHolderTypeID               int NOT NULL, ");
            sql.AppendLine("        TipOffset                           float NULL,   ");
            sql.AppendLine("        Length                              float NULL,   ");
            sql.AppendLine("        UsesNotchRamp                       bit NULL,     ");
            sql.AppendLine("        NotchRamp                           float NULL,   ");
            sql.AppendLine("        CutXPlus                            bit NULL,     ");
            sql.AppendLine("        BAngle                              float NULL,   ");
            sql.AppendLine("        Thickness                           float NULL,   ");
            sql.AppendLine("        SupportsOther                       bit NULL,     ");
            sql.AppendLine("        FaceUp                              bit NULL,     ");
            sql.AppendLine("        MaxPlungeAngle                      float NULL,   ");
            sql.AppendLine("        RenderedHolderLength                float NULL,   ");
            sql.AppendLine("        SetupAngle                          float NULL,   ");
            sql.AppendLine("        OrientedPlungeAngle                 float NULL,   ");
            sql.AppendLine("        HolderDataMaxPlungeAngle            float NULL,   ");
            sql.AppendLine("        HolderDataAllowToolBlock            bit NULL,     ");
            sql.AppendLine("        HolderDataModifyMaxPlunge           bit NULL,     ");
            sql.AppendLine("        HolderDataFDim                      float NULL,   ");
            sql.AppendLine("        HolderDataShankSize                 float NULL,   ");
            sql.AppendLine("        HolderDataGageTipRadius             float NULL,   ");
            sql.AppendLine("        HolderDataLeadAngle                 float NULL,   ");
            sql.AppendLine("        LatheToolPrimaryCuttingDirectionID  int NOT NULL, ");
            sql.AppendLine("        LatheToolHolderDimTypeID            int NOT NULL, ");
            sql.AppendLine("        LatheToolHolderDefinitionID         int NOT NULL, ");
            sql.AppendLine("        UsesStandardTouchOff                bit NULL,     ");
            sql.AppendLine("        HolderDataUseObtuse                 bit NULL,     ");
            sql.AppendLine("        TipWidth                            float NULL,   ");
            sql.AppendLine("        FaceAngle                           float NULL,   ");
            sql.AppendLine("        TipHalfAngle                        float NULL,   ");
            sql.AppendLine("        TipLength                           float NULL,   ");
            sql.AppendLine("        UseDeflectionCompensation           bit NULL,     ");
            sql.AppendLine("        DeflectionCompensation              float NULL,   ");
            sql.AppendLine("        UseFullRadius                       bit NULL,     ");
            sql.AppendLine("        ThreadsPerInch                      float NULL,   ");
            sql.AppendLine("        Pitch                               float NULL,   ");
            sql.AppendLine("        IsThreadsPerInchStyle               bit NULL,     ");
            sql.AppendLine("        ThreadStyle                         int NULL,     ");
            sql.AppendLine("        ThreadType                          int NULL,     ");
            sql.AppendLine("        Width                               float NULL,   ");
            sql.AppendLine("        FlatLength                          float NULL,   ");
            sql.AppendLine("        ThreadEdge1                         float NULL,   ");
            sql.AppendLine("        ThreadEdge2                         float NULL,   ");
            sql.AppendLine("        ThreadEdge3                         float NULL,   ");
            sql.AppendLine("        RootRadius                          float NULL,   ");
            sql.AppendLine("        CrestRadius                         float NULL,   ");
            sql.AppendLine("        HalfInsertTipAngle                  float NULL,   ");
            sql.AppendLine("        BaseAngle                           float NULL,   ");
            sql.AppendLine("        InscribedCircle                     float NULL,   ");
            sql.AppendLine("        IncludedAngle                       float NULL,   ");
            sql.AppendLine("        SideAngle                           float NULL,   ");
            // Each CONSTRAINT names its foreign key, so a rejected insert or delete reports which
            // lookup table blocked it, and dropping a constraint needs these exact names.
            sql.AppendLine("        PRIMARY KEY(ToolID),                              ");
            sql.AppendLine("        CONSTRAINT FK_LatheTools_LatheHolderDefinitions                                                ");
            sql.AppendLine("                     FOREIGN KEY(LatheToolHolderDefinitionID)                                          ");
            sql.AppendLine("                     REFERENCES LatheToolHolderDefinitions(LatheToolHolderDefinitionID),               ");
            sql.AppendLine("        CONSTRAINT FK_LatheTools_LatheToolHolderDimTypes                                               ");
            sql.AppendLine("                     FOREIGN KEY(LatheToolHolderDimTypeID)                                             ");
            sql.AppendLine("                     REFERENCES LatheToolHolderDimTypes(LatheToolHolderDimTypeID),                     ");
            sql.AppendLine("        CONSTRAINT FK_LatheTools_LatheToolHolderTypes                                                  ");
            sql.AppendLine("                     FOREIGN KEY(LatheToolHolderTypeID)                                                ");
            sql.AppendLine("                     REFERENCES LatheToolHolderTypes(LatheToolHolderTypeID),                           ");
            sql.AppendLine("        CONSTRAINT FK_LatheTools_LatheToolOrientation                                                  ");
            sql.AppendLine("                     FOREIGN KEY(LatheToolOrientationID)                                               ");
            sql.AppendLine("                     REFERENCES LatheToolOrientations(LatheToolOrientationID),                         ");
            sql.AppendLine("        CONSTRAINT FK_LatheTools_LatheToolPrimaryCuttingDirections                                     ");
            sql.AppendLine("                     FOREIGN KEY(LatheToolPrimaryCuttingDirectionID)                                   ");
            sql.AppendLine("                     REFERENCES LatheToolPrimaryCuttingDirections(LatheToolPrimaryCuttingDirectionID), ");
            sql.AppendLine("        CONSTRAINT FK_LatheTools_LatheToolSizes                                                        ");
            sql.AppendLine("                     FOREIGN KEY(LatheToolSizeID) REFERENCES LatheToolSizes(LatheToolSizeID),          ");
            sql.AppendLine("        CONSTRAINT FK_LatheTools_Tools                                                                 ");
            sql.AppendLine("                     FOREIGN KEY(ToolID) REFERENCES Tools(ToolID)                                      ");
            sql.AppendLine("    );   ");
            sql.AppendLine("END      ");

            // The column check runs on every call, apart from the CREATE above, so a LatheTools
            // table without BackRelief, including one just created by this batch, gets the column,
            // and a table that already has it is left alone.
            sql.AppendLine("IF NOT EXISTS(                                 ");
            sql.AppendLine("    SELECT *                                   ");
            sql.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            sql.AppendLine("    WHERE                                      ");
            // The catalog name comes from databaseName and is placed in the text, not passed as a
            // parameter, so each single quote is doubled to keep the string literal closed. A null
            // databaseName becomes an empty catalog name; the check then matches no row, so the ALTER
            // runs and fails on a database that already has the column.
            sql.AppendLine("       [TABLE_CATALOG] = '" + (databaseName ?? string.Empty).Replace("'", "''") + "'          ");
            sql.AppendLine("        AND[TABLE_NAME] = 'LatheTools'         ");
            sql.AppendLine("        AND [COLUMN_NAME] = 'BackRelief'       ");
            sql.AppendLine(") BEGIN                                        ");
            // The added column allows NULL, so rows already in the table hold NULL in BackRelief
            // until something writes it.
            sql.AppendLine("    ALTER TABLE[LatheTools]                    ");
            sql.AppendLine("        ADD [BackRelief]  FLOAT NULL           ");
            sql.AppendLine("END                                            ");

            // The create and the column check are sent together in the one builder.
            ExecuteSqlCommand(sql);
        }

        /// <summary>
        /// Creates Fixtures with an identity key starting at 0 and stepping by 1, so the first
        /// fixture inserted gets FixtureID 0, the next 1, and so on. No rows are seeded.
        /// </summary>
        private void Fixtures_Table()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'Fixtures' and xtype = 'U') ");
            sql.AppendLine("BEGIN                                                    ");
            sql.AppendLine("    CREATE TABLE Fixtures                                ");
            sql.AppendLine("    (                                                    ");
            sql.AppendLine("        FixtureID int IDENTITY(0, 1) NOT NULL,           ");
            sql.AppendLine("        Name varchar(256) NULL,                          ");
            sql.AppendLine("        Notes varchar(512) NULL,                         ");
            sql.AppendLine("        Picture varchar(256) NULL,                       ");
            // File and the offset names containing hyphens are bracketed here, and any query
            // against these columns has to bracket them the same way.
            sql.AppendLine("        [File] varchar(512) NULL,                        ");
            sql.AppendLine("        [X-Offset] float NULL,                           ");
            sql.AppendLine("        [Y-Offset] float NULL,                           ");
            sql.AppendLine("        [Z-Offset] float NULL,                           ");
            // Created defaults to GETDATE(), the server's local time, so an insert that leaves it
            // out records the moment of insert; Modified stays NULL until something sets it.
            sql.AppendLine("        Created datetime2(7) NOT NULL DEFAULT GETDATE(), ");
            sql.AppendLine("        Modified datetime2(7) NULL,                      ");
            sql.AppendLine("        PRIMARY KEY(FixtureID)                           ");
            sql.AppendLine("    );    ");
            sql.AppendLine("END       ");
            ExecuteSqlCommand(sql);
        }
        /// <summary>
        /// Creates FixtureFavorites and seeds a single 'All' row. The key is an identity from 0, so
        /// on a new table 'All' receives FixtureFavoriteID 0; on an existing table the insert is
        /// skipped along with the CREATE.
        /// </summary>
        private void FixtureFavorites_Table()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'FixtureFavorites' and xtype = 'U') ");
            sql.AppendLine("BEGIN                                                    ");
            sql.AppendLine("    CREATE TABLE FixtureFavorites                        ");
            sql.AppendLine("    (                                                    ");
            sql.AppendLine("        FixtureFavoriteID   int IDENTITY(0, 1) NOT NULL, ");
            sql.AppendLine("        Name                varchar(256) NULL,           ");
            sql.AppendLine("        PRIMARY KEY(FixtureFavoriteID)                   ");
            sql.AppendLine("    );                                                   ");
            // The name is given without an N prefix, unlike the LatheToolSizes seeds; Name is
            // varchar, so the plain literal matches the column type.
            sql.AppendLine("    INSERT FixtureFavorites(Name) VALUES('All');         ");
            sql.AppendLine("END        ");
            ExecuteSqlCommand(sql);

        }
        /// <summary>
        /// Creates the link table between fixtures and fixture favorites. Its IF guards only the
        /// single CREATE TABLE statement that follows, so no BEGIN...END is needed. Fixtures_Table
        /// and FixtureFavorites_Table must run first for both foreign keys to resolve.
        /// </summary>
        private void FixturesFixtureFavorites_Table()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'FixturesFixtureFavorites' and xtype = 'U') ");
            sql.AppendLine("    CREATE TABLE FixturesFixtureFavorites          ");
            sql.AppendLine("    (                                              ");
            sql.AppendLine("        FixtureFavoriteID   int NOT NULL,          ");
            sql.AppendLine("        FixtureID           int NOT NULL,          ");
            // The key over both IDs allows a fixture in a given favorite only once; inserting the
            // same pair again fails with a key violation, while one fixture can appear under many
            // different FixtureFavoriteID values.
            sql.AppendLine("        PRIMARY KEY(FixtureFavoriteID, FixtureID), ");
            sql.AppendLine("        CONSTRAINT FK_FixturesFixtureFavorites_FixtureFavorites                                    ");
            sql.AppendLine("                    FOREIGN KEY(FixtureFavoriteID) REFERENCES FixtureFavorites(FixtureFavoriteID), ");
            sql.AppendLine("        CONSTRAINT FK_FixturesFixtureFavorites_Fixtures                                            ");
            sql.AppendLine("                    FOREIGN KEY(FixtureID) REFERENCES Fixtures(FixtureID)                          ");
            sql.AppendLine("    );              ");
            ExecuteSqlCommand(sql);
        }
        /// <summary>
        /// Creates FixtureAssemblies with the same identity-from-0 key, offsets and Created and
        /// Modified columns as Fixtures, but without the File column. No rows are seeded, and like
        /// the link tables its IF guards the single CREATE statement.
        /// </summary>
        private void FixtureAssemblies_Table()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'FixtureAssemblies' and xtype = 'U') ");
            sql.AppendLine("    CREATE TABLE FixtureAssemblies                           ");
            sql.AppendLine("    (                                                        ");
            sql.AppendLine("        FixtureAssemblyID       int IDENTITY(0, 1) NOT NULL, ");
            sql.AppendLine("        Name varchar(256)       NULL,                        ");
            sql.AppendLine("        Notes varchar(512)      NULL,                        ");
            sql.AppendLine("        Picture                 varchar(256) NULL,           ");
            sql.AppendLine("        [X-Offset]              float NULL,                  ");
            sql.AppendLine("        [Y-Offset]              float NULL,                  ");
            sql.AppendLine("        [Z-Offset]              float NULL,                  ");
            sql.AppendLine("        Created datetime2(7)    NOT NULL DEFAULT GETDATE(),  ");
            sql.AppendLine("        Modified datetime2(7)   NULL,                        ");
            sql.AppendLine("        PRIMARY KEY(FixtureAssemblyID)                       ");
            sql.AppendLine("    );          ");
            ExecuteSqlCommand(sql);
        }
        /// <summary>
        /// Creates FixtureAssemblyFavorites the same way as FixtureFavorites: an identity key from
        /// 0 and one 'All' row, which gets FixtureAssemblyFavoriteID 0 when the table is new.
        /// </summary>
        private void FixtureAssemblyFavorites_Table()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'FixtureAssemblyFavorites' and xtype = 'U') ");
            sql.AppendLine("BEGIN                                                            ");
            sql.AppendLine("    CREATE TABLE FixtureAssemblyFavorites                        ");
            sql.AppendLine("    (                                                            ");
            sql.AppendLine("        FixtureAssemblyFavoriteID   int IDENTITY(0, 1) NOT NULL, ");
            sql.AppendLine("        Name                        varchar(256) NULL,           ");
            sql.AppendLine("        PRIMARY KEY(FixtureAssemblyFavoriteID)                   ");
            sql.AppendLine("    );                                                           ");
            sql.AppendLine("    INSERT FixtureAssemblyFavorites(Name) VALUES('All');         ");
            sql.AppendLine("END        ");
            ExecuteSqlCommand(sql);

        }
        /// <summary>
        /// Creates the link table between fixture assemblies and their favorites;
        /// FixtureAssemblies_Table and FixtureAssemblyFavorites_Table must run first so both
        /// foreign keys can resolve.
        /// </summary>
        private void FixtureAssembliesFixtureAssemblyFavorites_Table()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'FixtureAssembliesFixtureAssemblyFavorites' and xtype = 'U') ");
            sql.AppendLine("    CREATE TABLE FixtureAssembliesFixtureAssemblyFavorites         ");
            sql.AppendLine("    (                                                              ");
            sql.AppendLine("        FixtureAssemblyFavoriteID   int NOT NULL,                  ");
            sql.AppendLine("        FixtureAssemblyID           int NOT NULL,                  ");
            // As in FixturesFixtureFavorites, the key over both IDs rejects a repeated pair of
            // assembly favorite and assembly.
            sql.AppendLine("        PRIMARY KEY(FixtureAssemblyFavoriteID, FixtureAssemblyID), ");
            sql.AppendLine("        CONSTRAINT FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies                                         ");
            sql.AppendLine("                    FOREIGN KEY(FixtureAssemblyID) REFERENCES FixtureAssemblies(FixtureAssemblyID),                       ");
            sql.AppendLine("        CONSTRAINT FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites                                  ");
            sql.AppendLine("                    FOREIGN KEY(FixtureAssemblyFavoriteID) REFERENCES FixtureAssemblyFavorites(FixtureAssemblyFavoriteID) ");
            sql.AppendLine("    );              ");
            ExecuteSqlCommand(sql);
        }
        /// <summary>
        /// Creates FixtureAssemblyList, which places fixtures into assemblies, each placement with
        /// its own X, Y and Z offsets. Fixtures and FixtureAssemblies must exist first for the
        /// foreign keys.
        /// </summary>
        private void FixtureAssemblyList_Table()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'FixtureAssemblyList' and xtype = 'U') ");
            sql.AppendLine("    CREATE TABLE FixtureAssemblyList                             ");
            sql.AppendLine("    (                                                            ");
            sql.AppendLine("        FixtureAssemblyListID       int IDENTITY(0, 1) NOT NULL, ");
            sql.AppendLine("        FixtureID                   int NOT NULL,                ");
            sql.AppendLine("        FixtureAssemblyID           int NOT NULL,                ");
            sql.AppendLine("        [X-Offset]                  float NULL,                  ");
            sql.AppendLine("        [Y-Offset]                  float NULL,                  ");
            sql.AppendLine("        [Z-Offset]                  float NULL,                  ");
            // The key is the identity column, not the pair of IDs, so the same fixture can be
            // listed more than once in one assembly with different offsets; two rows with
            // FixtureID 3 and FixtureAssemblyID 1 are both accepted.
            sql.AppendLine("        PRIMARY KEY(FixtureAssemblyListID),                      ");
            sql.AppendLine("        CONSTRAINT FK_FixtureAssemblyList_FixtureAssemblies                                         ");
            sql.AppendLine("                    FOREIGN KEY(FixtureAssemblyID) REFERENCES FixtureAssemblies(FixtureAssemblyID), ");
            sql.AppendLine("        CONSTRAINT FK_FixtureAssemblyList_Fixtures                                                  ");
            sql.AppendLine("                    FOREIGN KEY(FixtureID) REFERENCES Fixtures(FixtureID)                           ");
            sql.AppendLine("    );              ");
            ExecuteSqlCommand(sql);
        }


        /// <summary>
        /// Creates TMiQOpType and makes sure its four operation type names are present. Unlike the
        /// lookup tables above, each insert has its own existence check outside the CREATE block,
        /// so a run against an existing table adds only the names it lacks and a repeated run adds
        /// nothing.
        /// </summary>
        private void TMiQOpTypes_Table()
        {
            StringBuilder sql = new StringBuilder();
            // The table is named TMiQOpType, singular, although the method name is plural; queries
            // must use the name in this string.
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'TMiQOpType' and xtype = 'U')");
            sql.AppendLine("BEGIN                                      ");
            sql.AppendLine("CREATE TABLE                               ");
            sql.AppendLine("    TMiQOpType(                            ");
            sql.AppendLine("        TMiQOpTypeId  int IDENTITY(0,1) NOT NULL, ");
            // OpType carries no unique constraint, so only the IF NOT EXISTS checks below keep a
            // name from being stored twice.
            sql.AppendLine("        OpType        NVARCHAR(MAX) NOT NULL,     ");
            sql.AppendLine("        CONSTRAINT PK_TMiQOpType           ");
            sql.AppendLine("            PRIMARY KEY CLUSTERED          ");
            sql.AppendLine("          ( TMiQOpTypeId ASC )             ");
            sql.AppendLine("    )                                      ");
            sql.AppendLine("END                                        ");

            // On a new table the four inserts run in this order, so the identity from 0 gives
            // Light roughing 0, Heavy roughing 1, Light finishing 2 and heavy finishing 3; on a
            // table lacking only some names, those added take the next free identity values
            // instead.
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM TMiQOpType WHERE OpType = 'Light roughing') ");
            sql.AppendLine("  INSERT INTO TMiQOpType (OpType) VALUES ('Light roughing') ");


            sql.AppendLine("IF NOT EXISTS(SELECT * FROM TMiQOpType WHERE OpType = 'Heavy roughing') ");
            sql.AppendLine("  INSERT INTO TMiQOpType (OpType) VALUES ('Heavy roughing') ");

            sql.AppendLine("IF NOT EXISTS(SELECT * FROM TMiQOpType WHERE OpType = 'Light finishing') ");
            sql.AppendLine("  INSERT INTO TMiQOpType (OpType) VALUES ('Light finishing') ");

            // Whether this check also matches a stored 'Heavy finishing' depends on the case
            // sensitivity of the database collation; the insert stores the text exactly as
            // written.
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM TMiQOpType WHERE OpType = 'heavy finishing') ");
            sql.AppendLine("  INSERT INTO TMiQOpType (OpType) VALUES ('heavy finishing') ");

            // The table creation and all four guarded inserts go out together in the same builder.
            ExecuteSqlCommand(sql);
        }
    }
}
