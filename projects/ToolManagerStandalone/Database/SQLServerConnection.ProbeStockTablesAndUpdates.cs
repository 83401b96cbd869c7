/*
 * Creates or extends tables in the tool database and seeds lookup rows in them. Each private
 * method builds one T-SQL script and hands it to ExecuteSqlCommand; every script first checks
 * sysobjects, INFORMATION_SCHEMA.COLUMNS or the target row, so running a method again against a
 * database that already has the change does not redo it. None of these methods reads or writes a
 * field, so the only state they share is the schema and rows they leave in the database. Several
 * scripts depend on objects made elsewhere: StocksTools references Stocks and Tools, and
 * ProbeTools references the mill tool holder, shank and orientation lookup tables. The callers
 * must therefore run them in an order that creates referenced tables first.
 */
using System;
using System.Data.SqlClient;
using System.Text;

namespace ToolManager.Database
{
    public partial class SQLServerConnection
    {
        /// <summary>
        /// Creates the part-material lookup table if it is absent, then makes sure its three seed
        /// materials are present.
        /// </summary>
        private void TMiQPartMaterial_Table()
        {
            var setQuery = new StringBuilder();

            // xtype 'U' limits the sysobjects match to user tables, so an object of another kind
            // with the same name does not stop the CREATE.
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'TMiQPartMaterial' and xtype = 'U')");
            setQuery.AppendLine("BEGIN                                  ");
            setQuery.AppendLine("CREATE TABLE                           ");
            setQuery.AppendLine("    TMiQPartMaterial(                  ");
            // IDENTITY(0,1) starts numbering at 0. On a fresh table the three seeds below get ids
            // 0, 1 and 2 in the order they are inserted.
            setQuery.AppendLine("        TMiQPartMatlId INT IDENTITY(0,1) NOT NULL, ");
            setQuery.AppendLine("        Material       NVARCHAR(MAX) NOT NULL,     ");
            setQuery.AppendLine("        CONSTRAINT PK_TMiQPartMaterial ");
            setQuery.AppendLine("            PRIMARY KEY CLUSTERED      ");
            setQuery.AppendLine("            ( TMiQPartMatlId ASC )     ");
            setQuery.AppendLine("    )                                  ");
            setQuery.AppendLine("END                                    ");
            // The seed inserts sit after END, so they run on every call and not only when the
            // table is created. Each one matches on the material text, so an existing row is not
            // inserted twice. A row whose text was edited no longer matches, and the original name
            // is then added again as a new row.
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM TMiQPartMaterial WHERE Material = '410 Stainless Steel') ");
            setQuery.AppendLine("  INSERT INTO TMiQPartMaterial (Material) VALUES ('410 Stainless Steel') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM TMiQPartMaterial WHERE Material = '4140 Steel') ");
            setQuery.AppendLine("  INSERT INTO TMiQPartMaterial (Material) VALUES ('4140 Steel') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM TMiQPartMaterial WHERE Material = 'Super Impacto') ");
            setQuery.AppendLine("  INSERT INTO TMiQPartMaterial (Material) VALUES ('Super Impacto') ");

            // The table check and all of the seed inserts go to ExecuteSqlCommand together as one
            // script.
            ExecuteSqlCommand(setQuery);
        }

        /// <summary>
        /// Creates the tool-material lookup table if it is absent and makes sure its two seed
        /// materials exist, following the same pattern as the part-material table.
        /// </summary>
        private void TMiQToolMaterial_Table()
        {
            var setQuery = new StringBuilder();

            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'TMiQToolMaterial' and xtype = 'U')");
            setQuery.AppendLine("BEGIN                                              ");
            setQuery.AppendLine("CREATE TABLE                                       ");
            setQuery.AppendLine("    TMiQToolMaterial(                              ");
            setQuery.AppendLine("        TMiQToolMatlId INT IDENTITY(0,1) NOT NULL, ");
            // Unlike the part-material table, Material here is capped at 512 characters, so longer
            // names fail on insert.
            setQuery.AppendLine("        Material       NVARCHAR(512) NOT NULL,     ");
            setQuery.AppendLine("        CONSTRAINT PK_TMiQToolMaterial             ");
            setQuery.AppendLine("            PRIMARY KEY CLUSTERED                  ");
            setQuery.AppendLine("            ( TMiQToolMatlId ASC )                 ");
            setQuery.AppendLine("    )                                              ");
            setQuery.AppendLine("END                                                ");
            // These inserts run on every call and are skipped only when a row with the same text
            // already exists. On a fresh table, Solid Carbide gets id 0 and Carbide insert gets id
            // 1.
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM TMiQToolMaterial WHERE Material = 'Solid Carbide') ");
            setQuery.AppendLine("  INSERT INTO TMiQToolMaterial (Material) VALUES ('Solid Carbide') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM TMiQToolMaterial WHERE Material = 'Carbide insert') ");
            setQuery.AppendLine("  INSERT INTO TMiQToolMaterial (Material) VALUES ('Carbide insert') ");

            ExecuteSqlCommand(setQuery);
        }
        
        /// <summary>
        /// Brings BroachingTools up to date in two executed scripts. The first creates the table
        /// and adds missing columns; the second renames its key column to ToolId.
        /// </summary>
        private void BroachingTools_Table()
        {
            // The CREATE below gives BroachingToolId an identity starting at 1 and declares the
            // primary key without a name, so SQL Server generates the constraint name that the
            // second script has to look up.
            var setQuery = new StringBuilder();

            // This IF has no BEGIN/END, so it governs only the CREATE TABLE statement; the three
            // column checks after it run on every call. On a fresh table, SelectedOrientation and
            // BroachToolHolderTypeID already exist and their checks do nothing; on an older table
            // they add the columns as nullable. One check targets MillTools, not BroachingTools,
            // and adds a nullable BroachingToolId to it.
            setQuery.AppendLine($@"
            IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'BroachingTools' and xtype = 'U')
            CREATE TABLE
                BroachingTools(
                    BroachingToolId        int IDENTITY(1, 1) NOT NULL,
                    IsLinear               bit NULL,
                    SelectedOrientation    int NULL,
                    BroachToolHolderTypeID int NULL,
                    TotalLenght            float NULL,
                    CutLenght              float NULL,
                    ShankDiameter          float NULL,
                    Height                 float NULL,
                    BroachingDiameter      float NULL,
                    BroachingTipOffset     float NULL,
                    MaxDiameter            float NULL,
                    ChamferSize            float NULL,
                    AcrossFlats            float NULL,
                    AcrossCorners          float NULL,
                    SideLenght             float NULL,
                    IncAngle               float NULL,
                    TipDist                float NULL,
                    BroachingSetupAngle    float NULL,
                    SetupAngleDeg          float NULL,
                    SetupAngleCW           bit NULL,
                    CornerRadiusVal        float NULL,
                    UseCornerRadius        int NULL,
                    BroachingSize          int NULL,
                    SolidRef               int NULL,
                    SolidTopZ              float NULL,
                    ToolShapedefined       bit NULL,
                    ToolShapeValid         bit NULL,
                    SuportsDuplication     bit NULL,
                    DuplicateType          int NULL,
                    DuplicateCount         int NULL,
                    DuplicateAngle         float NULL,
                    DuplicateAngleDeg      float NULL,
                    DuplicateAngleCW       bit NULL,
                    PostTypeString         varchar(512) NULL,
                    TypeString             varchar(512) NULL,
                    BroachingWidth         float NULL,
                    PRIMARY KEY(BroachingToolId)
                )

            IF NOT EXISTS(
                SELECT *
                FROM INFORMATION_SCHEMA.COLUMNS
                WHERE
                    [TABLE_CATALOG] = DB_NAME()
                    AND [TABLE_NAME] = 'BroachingTools'
                    AND [COLUMN_NAME] = 'SelectedOrientation'
            )
            BEGIN
                ALTER TABLE [BroachingTools]
                    ADD [SelectedOrientation] int NULL
            END

            IF NOT EXISTS(
                SELECT *
                FROM INFORMATION_SCHEMA.COLUMNS
                WHERE
                    [TABLE_CATALOG] = DB_NAME()
                    AND [TABLE_NAME] = 'MillTools'
                    AND [COLUMN_NAME] = 'BroachingToolId'
            )
            BEGIN
                ALTER TABLE [MillTools]
                    ADD [BroachingToolId] INT NULL
            END

            IF NOT EXISTS(
                SELECT *
                FROM INFORMATION_SCHEMA.COLUMNS
                WHERE
                    [TABLE_CATALOG] = DB_NAME()
                    AND [TABLE_NAME] = 'BroachingTools'
                    AND [COLUMN_NAME] = 'BroachToolHolderTypeID'
            )
            BEGIN
                ALTER TABLE [BroachingTools]
                    ADD [BroachToolHolderTypeID] INT NULL
            END
            ");

            // Runs the create-and-add script before the rename script is built, so the table and
            // its BroachingToolId key exist when the rename step looks for them.
            ExecuteSqlCommand(setQuery);

            // Runs only while BroachingTools has no ToolId column. It reads the generated
            // primary-key name from sys.key_constraints and drops that key through EXEC, because
            // ALTER TABLE cannot take a constraint name from a variable. It then renames
            // BroachingToolId to ToolId with sp_rename and re-creates the key under the fixed name
            // PK_BroachingTools_ToolId. The ToolId check has no TABLE_CATALOG filter, unlike the
            // other checks.
            setQuery.AppendLine(@"
            IF NOT EXISTS(
                SELECT *
                FROM INFORMATION_SCHEMA.COLUMNS
                WHERE
                    TABLE_NAME = 'BroachingTools'
                    AND COLUMN_NAME = 'ToolId'
            )
            BEGIN
                DECLARE @ConstraintName NVARCHAR(256);
                SELECT @ConstraintName = kc.name
                FROM sys.key_constraints kc
                JOIN sys.tables t ON kc.parent_object_id = t.object_id
                WHERE t.name = 'BroachingTools' AND kc.type = 'PK';

                -- Drop the existing primary key constraint
                IF @ConstraintName IS NOT NULL
                BEGIN
                    EXEC('ALTER TABLE [BroachingTools] DROP CONSTRAINT [' + @ConstraintName + ']');
                END

                EXEC sp_rename 'BroachingTools.BroachingToolId', 'ToolId', 'COLUMN';

                ALTER TABLE [BroachingTools]
                    ADD CONSTRAINT [PK_BroachingTools_ToolId] PRIMARY KEY ([ToolId]);
            END

            IF NOT EXISTS(
                SELECT *
                FROM INFORMATION_SCHEMA.COLUMNS
                WHERE
                    [TABLE_CATALOG] = DB_NAME()
                    AND[TABLE_NAME] = 'BroachingTools'
                    AND[COLUMN_NAME] = 'BroachToolHolderTypeID'
            )
            BEGIN
                ALTER TABLE[BroachingTools]
                    ADD [BroachToolHolderTypeID] INT NULL
            END

            IF NOT EXISTS(
            SELECT *
            FROM INFORMATION_SCHEMA.COLUMNS
            WHERE
                [TABLE_CATALOG] = DB_NAME()
                AND[TABLE_NAME] = 'BroachingTools'
                AND[COLUMN_NAME] = 'BroachingToolId'
            )
            BEGIN
                ALTER TABLE[BroachingTools]
                    ADD [BroachingToolId] INT NULL
            END
            ");

            // Fresh database traced through: the first run creates the table, the ToolId check
            // finds nothing, so the key is dropped, the column is renamed and the key is re-added.
            // The final check then finds no BroachingToolId and adds it again as a plain nullable
            // int. On any later call, ToolId and BroachingToolId both exist and nothing changes.
            ExecuteSqlCommand(setQuery);
        }

        /// <summary>
        /// Creates ProbeTools with its foreign keys to the mill tool lookup tables if the table
        /// does not exist yet.
        /// </summary>
        private void ProbeTools_Table()
        {
            var setQuery = new StringBuilder();

            // Everything up to the closing END, including the foreign keys, sits inside BEGIN, so
            // the constraints are added only when the table is created. An existing ProbeTools
            // table missing one of them is left as it is.
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'ProbeTools' and xtype = 'U') ");
            setQuery.AppendLine("BEGIN                                                   ");
            setQuery.AppendLine("CREATE TABLE                                            ");
            setQuery.AppendLine("    ProbeTools(                                         ");
            // ToolId has no IDENTITY, so the caller supplies it. Because it is the primary key,
            // each ToolId can have only one ProbeTools row.
            setQuery.AppendLine("        ToolId                       int  NOT NULL,     ");
            // These seven id columns are NOT NULL and each is bound by a foreign key below. Every
            // insert must therefore give each of them a value that already exists in the
            // referenced lookup table, or the insert fails.
            setQuery.AppendLine("        ProbeToolShankID             int  NOT NULL,     ");
            setQuery.AppendLine("        ProbeToolShankTypeID         int  NOT NULL,     ");
            setQuery.AppendLine("        ProbeToolOrientationID       int  NOT NULL,     ");
            setQuery.AppendLine("        ProbeToolVectorOrientationID int  NOT NULL,     ");
            setQuery.AppendLine("        ProbeToolHolderTypeID        int  NOT NULL,     ");
            setQuery.AppendLine("        ProbeToolFrontHolderTypeID   int  NOT NULL,     ");
            setQuery.AppendLine("        ProbeToolToolHolderTypeID    int  NOT NULL,     ");
            setQuery.AppendLine("        ShankRad                     float NULL,        ");
            setQuery.AppendLine("        ShankLen                     float NULL,        ");
            setQuery.AppendLine("        Len                          float NULL,        ");
            setQuery.AppendLine("        TipLen                       float NULL,        ");
            setQuery.AppendLine("        TipRad                       float NULL,        ");
            setQuery.AppendLine("        MaxDeflection                float NULL,        ");
            setQuery.AppendLine("        ProbeCRCOffset               int NULL,          ");
            setQuery.AppendLine("        RawCRCOffset                 int NULL,          ");
            setQuery.AppendLine("        ProbeTypeString              varchar(512) NULL, ");
            setQuery.AppendLine("        ProbePostTypeString          varchar(512) NULL, ");
            setQuery.AppendLine("        EffectiveToolLen             float NULL,        ");
            setQuery.AppendLine("        StickOutLen                  float NULL,        ");
            setQuery.AppendLine("        ZOffset                      float NULL,        ");
            setQuery.AppendLine("        CONSTRAINT PK_ProbeTools PRIMARY KEY CLUSTERED  ");
            setQuery.AppendLine("        ( ToolID ASC ) ON[PRIMARY]                      ");
            setQuery.AppendLine("    )                                                   ");
            // WITH CHECK validates existing rows when the key is added; the table is empty at that
            // point. The following CHECK CONSTRAINT keeps the key enabled. The referenced tables
            // must already exist when this script runs, or the whole creation fails.
            setQuery.AppendLine(" ALTER TABLE ProbeTools WITH CHECK ADD CONSTRAINT FK_ProbeTools_MillToolFrontHolderTypes FOREIGN KEY (ProbeToolFrontHolderTypeID)");
            setQuery.AppendLine(" REFERENCES MillToolFrontHolderTypes(MillToolFrontHolderTypeID)");
            setQuery.AppendLine(" ALTER TABLE ProbeTools CHECK CONSTRAINT FK_ProbeTools_MillToolFrontHolderTypes");
            setQuery.AppendLine(" ALTER TABLE ProbeTools WITH CHECK ADD CONSTRAINT FK_ProbeTools_MillToolHolderTypes FOREIGN KEY (ProbeToolHolderTypeID)");
            setQuery.AppendLine(" REFERENCES MillToolHolderTypes(MillToolHolderTypeID)");
            setQuery.AppendLine(" ALTER TABLE ProbeTools CHECK CONSTRAINT FK_ProbeTools_MillToolHolderTypes");
            setQuery.AppendLine(" ALTER TABLE ProbeTools WITH CHECK ADD CONSTRAINT FK_ProbeTools_MillToolOrientations FOREIGN KEY (ProbeToolOrientationID)");
            setQuery.AppendLine(" REFERENCES MillToolOrientations(MillToolOrientationID)");
            setQuery.AppendLine(" ALTER TABLE ProbeTools CHECK CONSTRAINT FK_ProbeTools_MillToolOrientations");
            setQuery.AppendLine(" ALTER TABLE ProbeTools WITH CHECK ADD CONSTRAINT FK_ProbeTools_MillToolShanks FOREIGN KEY (ProbeToolShankID)");
            setQuery.AppendLine(" REFERENCES MillToolShanks(MillToolShankID)");
            setQuery.AppendLine(" ALTER TABLE ProbeTools CHECK CONSTRAINT FK_ProbeTools_MillToolShanks");
            setQuery.AppendLine(" ALTER TABLE ProbeTools WITH CHECK ADD CONSTRAINT FK_ProbeTools_MillToolShankTypes FOREIGN KEY (ProbeToolShankTypeID)");
            setQuery.AppendLine(" REFERENCES MillToolShankTypes(MillToolShankTypeID)");
            setQuery.AppendLine(" ALTER TABLE ProbeTools CHECK CONSTRAINT FK_ProbeTools_MillToolShankTypes");
            // The vector orientation column references the same MillToolOrientations table as
            // ProbeToolOrientationID, so both take ids from one list.
            setQuery.AppendLine(" ALTER TABLE ProbeTools WITH CHECK ADD CONSTRAINT FK_ProbeTools_MillToolVectorOrientations FOREIGN KEY (ProbeToolVectorOrientationID)");
            setQuery.AppendLine(" REFERENCES MillToolOrientations(MillToolOrientationID)");
            setQuery.AppendLine(" ALTER TABLE ProbeTools CHECK CONSTRAINT FK_ProbeTools_MillToolVectorOrientations");
            // This key references ToolHolderTypes, not one of the MillTool lookup tables used by
            // the other six keys.
            setQuery.AppendLine(" ALTER TABLE ProbeTools WITH CHECK ADD CONSTRAINT FK_ProbeTools_ToolHolderTypes FOREIGN KEY (ProbeToolToolHolderTypeID)");
            setQuery.AppendLine(" REFERENCES ToolHolderTypes(ToolHolderTypeID)");
            setQuery.AppendLine(" ALTER TABLE ProbeTools CHECK CONSTRAINT FK_ProbeTools_ToolHolderTypes");
            setQuery.AppendLine("END");

            ExecuteSqlCommand(setQuery);
        }

        /// <summary>
        /// Creates the Stocks table, which holds one named stock per row, if it is absent.
        /// </summary>
        private void Stocks_Table()
        {
            // StockID numbers from 1. The UNIQUE constraint makes inserting a second stock with an
            // existing StockName fail rather than create a duplicate.
            string setQuery = @"
            IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'Stocks' AND xtype = 'U')
            BEGIN
                CREATE TABLE Stocks (
                    StockID INT IDENTITY(1,1) PRIMARY KEY,
                    StockName VARCHAR(100) NOT NULL,
                    CONSTRAINT UQ_Stocks_StockName UNIQUE (StockName)
                );
            END";
            // The fixed text is wrapped in a StringBuilder because ExecuteSqlCommand takes its
            // script in that form in every call here.
            ExecuteSqlCommand(new StringBuilder(setQuery));
        }

        /// <summary>
        /// Creates the table that links stocks to tools with a quantity, if it is absent.
        /// </summary>
        private void StocksTools_Table()
        {
            // The composite primary key allows one row per (StockID, ToolID) pair, so a change in
            // a tool's count in a stock must update Quantity instead of adding a row. Quantity
            // becomes 1 when an insert leaves it out. The foreign keys need Stocks and Tools to
            // exist first, so Stocks_Table must run before this method. With no ON DELETE clause,
            // a stock or tool that still has rows here cannot be deleted.
            string setQuery = @"
        IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'StocksTools' AND xtype = 'U')
        BEGIN
            CREATE TABLE StocksTools (
                StockID INT NOT NULL,
                ToolID INT NOT NULL,
                Quantity INT NOT NULL DEFAULT (1),
                CONSTRAINT PK_StocksTools PRIMARY KEY (StockID, ToolID),
                CONSTRAINT FK_StocksTools_StockID FOREIGN KEY (StockID) REFERENCES Stocks(StockID),
                CONSTRAINT FK_StocksTools_ToolID FOREIGN KEY (ToolID) REFERENCES Tools(ToolID)
            );
        END";
            ExecuteSqlCommand(new StringBuilder(setQuery));
        }

        /// <summary>
        /// Adds nine columns to MillTools where they are missing: DrillSizeCboOption and
        /// CenterDrillType as INT and seven center-drill measurements as FLOAT.
        /// </summary>
        private void MillTools_Update_Table()
        {
            var setQuery = new StringBuilder();
            // Each IF NOT EXISTS block checks and adds one column independently, so a database
            // that already has some of the columns gets only the rest. All of them are nullable,
            // which lets ALTER TABLE add them to a populated table; existing rows read NULL in the
            // new columns.
            setQuery.AppendLine("IF NOT EXISTS(                                  ");
            setQuery.AppendLine("    SELECT *                                    ");
            setQuery.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS             ");
            setQuery.AppendLine("    WHERE                                       ");
            // Matching TABLE_CATALOG to DB_NAME() restricts the lookup to the current database's
            // column metadata.
            setQuery.AppendLine("       [TABLE_CATALOG] = DB_NAME()           ");
            setQuery.AppendLine("        AND[TABLE_NAME] = 'MillTools'           ");
            setQuery.AppendLine("        AND[COLUMN_NAME] = 'DrillSizeCboOption' ");
            setQuery.AppendLine(") BEGIN                                         ");
            setQuery.AppendLine("    ALTER TABLE[MillTools]                      ");
            setQuery.AppendLine("        ADD [DrillSizeCboOption] INT NULL       ");
            setQuery.AppendLine("END                                             ");
            setQuery.AppendLine("IF NOT EXISTS(                                 ");
            setQuery.AppendLine("    SELECT *                                   ");
            setQuery.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            setQuery.AppendLine("    WHERE                                      ");
            setQuery.AppendLine("        [TABLE_CATALOG] = DB_NAME()         ");
            setQuery.AppendLine("        AND[TABLE_NAME] = 'MillTools'          ");
            setQuery.AppendLine("        AND[COLUMN_NAME] = 'CenterDrillType'   ");
            setQuery.AppendLine(") BEGIN                                        ");
            setQuery.AppendLine("    ALTER TABLE[MillTools]                     ");
            setQuery.AppendLine("        ADD [CenterDrillType] INT NULL         ");
            setQuery.AppendLine("END                                            ");
            setQuery.AppendLine("IF NOT EXISTS(                                 ");
            setQuery.AppendLine("    SELECT *                                   ");
            setQuery.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            setQuery.AppendLine("    WHERE                                      ");
            setQuery.AppendLine("        [TABLE_CATALOG] = DB_NAME()         ");
            setQuery.AppendLine("     AND[TABLE_NAME] = 'MillTools'             ");
            setQuery.AppendLine("     AND[COLUMN_NAME] = 'CenterDrillFormRRadH' ");
            setQuery.AppendLine(") BEGIN                                        ");
            setQuery.AppendLine("    ALTER TABLE[MillTools]                     ");
            setQuery.AppendLine("        ADD [CenterDrillFormRRadH] FLOAT NULL  ");
            setQuery.AppendLine("END                                            ");
            setQuery.AppendLine("IF NOT EXISTS(                                 ");
            setQuery.AppendLine("    SELECT *                                   ");
            setQuery.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            setQuery.AppendLine("    WHERE                                      ");
            setQuery.AppendLine("        [TABLE_CATALOG] = DB_NAME()         ");
            setQuery.AppendLine("     AND[TABLE_NAME] = 'MillTools'             ");
            setQuery.AppendLine("     AND[COLUMN_NAME] = 'CenterDrillFormRRadV' ");
            setQuery.AppendLine(") BEGIN                                        ");
            setQuery.AppendLine("    ALTER TABLE[MillTools]                     ");
            setQuery.AppendLine("        ADD [CenterDrillFormRRadV] FLOAT NULL  ");
            setQuery.AppendLine("END                                            ");
            setQuery.AppendLine("IF NOT EXISTS(                                 ");
            setQuery.AppendLine("    SELECT *                                   ");
            setQuery.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            setQuery.AppendLine("    WHERE                                      ");
            setQuery.AppendLine("        [TABLE_CATALOG] = DB_NAME()         ");
            setQuery.AppendLine("     AND[TABLE_NAME] = 'MillTools'             ");
            setQuery.AppendLine("     AND[COLUMN_NAME] = 'CenterDrillFormRRad'  ");
            setQuery.AppendLine(") BEGIN                                        ");
            setQuery.AppendLine("    ALTER TABLE[MillTools]                     ");
            setQuery.AppendLine("        ADD [CenterDrillFormRRad] FLOAT NULL   ");
            setQuery.AppendLine("END                                            ");
            setQuery.AppendLine("IF NOT EXISTS(                                 ");
            setQuery.AppendLine("    SELECT *                                   ");
            setQuery.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            setQuery.AppendLine("    WHERE                                      ");
            setQuery.AppendLine("        [TABLE_CATALOG] = DB_NAME()         ");
            setQuery.AppendLine("    AND[TABLE_NAME] = 'MillTools'              ");
            setQuery.AppendLine("    AND[COLUMN_NAME] = 'CenterDrillADraftAngle'");
            setQuery.AppendLine(") BEGIN                                        ");
            setQuery.AppendLine("    ALTER TABLE[MillTools]                     ");
            setQuery.AppendLine("    ADD [CenterDrillADraftAngle] FLOAT NULL    ");
            setQuery.AppendLine("END                                            ");
            setQuery.AppendLine("IF NOT EXISTS(                                 ");
            setQuery.AppendLine("    SELECT *                                   ");
            setQuery.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            setQuery.AppendLine("    WHERE                                      ");
            setQuery.AppendLine("        [TABLE_CATALOG] = DB_NAME()         ");
            setQuery.AppendLine("    AND[TABLE_NAME] = 'MillTools'              ");
            setQuery.AppendLine("    AND[COLUMN_NAME] = 'CenterDrillBDraftAngle'");
            setQuery.AppendLine(") BEGIN                                        ");
            setQuery.AppendLine("    ALTER TABLE[MillTools]                     ");
            setQuery.AppendLine("    ADD [CenterDrillBDraftAngle] FLOAT NULL    ");
            setQuery.AppendLine("END                                            ");
            setQuery.AppendLine("IF NOT EXISTS(                                 ");
            setQuery.AppendLine("    SELECT *                                   ");
            setQuery.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            setQuery.AppendLine("    WHERE                                      ");
            setQuery.AppendLine("        [TABLE_CATALOG] = DB_NAME()         ");
            setQuery.AppendLine("    AND[TABLE_NAME] = 'MillTools'              ");
            setQuery.AppendLine("    AND[COLUMN_NAME] = 'CenterDrillBSecDraftAngle'");
            setQuery.AppendLine(") BEGIN                                        ");
            setQuery.AppendLine("    ALTER TABLE[MillTools]                     ");
            setQuery.AppendLine("    ADD [CenterDrillBSecDraftAngle] FLOAT NULL    ");
            setQuery.AppendLine("END                                            ");
            setQuery.AppendLine("IF NOT EXISTS(                                 ");
            setQuery.AppendLine("    SELECT *                                   ");
            setQuery.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            setQuery.AppendLine("    WHERE                                      ");
            setQuery.AppendLine("        [TABLE_CATALOG] = DB_NAME()         ");
            setQuery.AppendLine("      AND[TABLE_NAME] = 'MillTools'            ");
            setQuery.AppendLine("      AND[COLUMN_NAME] = 'CenterDrillBellDia'  ");
            setQuery.AppendLine(") BEGIN                                        ");
            setQuery.AppendLine("    ALTER TABLE[MillTools]                     ");
            setQuery.AppendLine("        ADD [CenterDrillBellDia] FLOAT NULL    ");
            setQuery.AppendLine("END                                            ");

            // The nine checks and additions are sent together in one ExecuteSqlCommand call.
            ExecuteSqlCommand(setQuery);
        }

        /// <summary>
        /// Adds the nullable FLOAT column BackRelief to LatheTools when it is missing. Existing
        /// rows read NULL in it.
        /// </summary>
        private void LatheTools_Update_Table()
        {
            var setQuery = new StringBuilder();
            setQuery.AppendLine("IF NOT EXISTS(                                 ");
            setQuery.AppendLine("    SELECT *                                   ");
            setQuery.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            setQuery.AppendLine("    WHERE                                      ");
            setQuery.AppendLine("       [TABLE_CATALOG] = DB_NAME()          ");
            setQuery.AppendLine("        AND[TABLE_NAME] = 'LatheTools'         ");
            setQuery.AppendLine("        AND [COLUMN_NAME] = 'BackRelief'       ");
            setQuery.AppendLine(") BEGIN                                        ");
            setQuery.AppendLine("    ALTER TABLE[LatheTools]                    ");
            setQuery.AppendLine("        ADD [BackRelief]  FLOAT NULL           ");
            setQuery.AppendLine("END                                            ");

            ExecuteSqlCommand(setQuery);
        }

        /// <summary>
        /// Makes sure lathe holder type 5 exists with the name ATC, inserting the row or
        /// overwriting its name.
        /// </summary>
        private void LatheToolHolderTypes_Update_Table()
        {
            var setQuery = new StringBuilder();
            // Unlike the insert-if-missing seeds elsewhere, this updates an existing row's Name. A
            // row 5 holding a different name is therefore reset on every call. Both branches read
            // the same @LatheToolHolderTypeID and @Name parameters passed with the call.
            setQuery.AppendLine("IF EXISTS(SELECT 1 FROM LatheToolHolderTypes WHERE LatheToolHolderTypeID = @LatheToolHolderTypeID)"); 
            setQuery.AppendLine("BEGIN ");
            setQuery.AppendLine("    UPDATE LatheToolHolderTypes SET Name = @Name WHERE LatheToolHolderTypeID = @LatheToolHolderTypeID ");
            setQuery.AppendLine("END ");
            // The insert branch writes the id explicitly, so row 5 is created under that exact
            // key.
            setQuery.AppendLine("ELSE ");
            setQuery.AppendLine("BEGIN ");
            setQuery.AppendLine("    INSERT INTO LatheToolHolderTypes (LatheToolHolderTypeID, Name) VALUES (@LatheToolHolderTypeID, @Name) ");
            setQuery.AppendLine("END ");

            // Entry 5 named ATC, as LatheToolHolderTypes_Table writes it.
            ExecuteSqlCommand(setQuery, new SqlParameter("@LatheToolHolderTypeID", 5), new SqlParameter("@Name", "ATC")); 
        }

        /// <summary>
        /// Makes sure MillToolFrontHolderTypes has row 10, Probe Holder. That id is one value the
        /// ProbeTools foreign key on ProbeToolFrontHolderTypeID accepts.
        /// </summary>
        private void Insert_MillToolFrontHolderTypes()
        {
            var setQuery = new StringBuilder();
            // The INSERT lists no columns, so its values map onto the table's columns in order: id
            // first, then name. If the table's column count changes, this statement fails. An
            // existing row 10 keeps its current name.
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [MillToolFrontHolderTypes] WHERE MillToolFrontHolderTypeID = 10) ");
            setQuery.AppendLine("    INSERT INTO[MillToolFrontHolderTypes] VALUES(10, 'Probe Holder'); ");

            ExecuteSqlCommand(setQuery);
        }
        
        /// <summary>
        /// Makes sure ToolClasses has rows 2 and 3, which the other methods here pair with the
        /// broaching and probe tool tables.
        /// </summary>
        private void Insert_ToolClasses()
        {
            var setQuery = new StringBuilder();
            // Each check matches only the id, and VALUES depends on the table's column order. A
            // row 2 or 3 with a different name is left untouched.
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolClasses] WHERE ToolClassID = 2) ");
            setQuery.AppendLine("    INSERT INTO [ToolClasses] VALUES(2, 'Broaching Tool'); ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolClasses] WHERE ToolClassID = 3) ");
            setQuery.AppendLine("    INSERT INTO [ToolClasses] VALUES(3, 'Probe Tool'); ");

            ExecuteSqlCommand(setQuery);
        }

        /// <summary>
        /// Makes sure each of 23 fixed ToolTypes ids exists with its name.
        /// </summary>
        private void Insert_ToolTypes()
        {
            var setQuery = new StringBuilder();
            // Each pair checks the id alone and inserts only when it is missing. An id that
            // already exists keeps whatever name it has, even when that name differs from the one
            // here. As with the other seed inserts, VALUES relies on the column order id, name.
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 29) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(29, 'Tangent') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 30) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(30, 'Tapered Barrel') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 219) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(219, 'Prime A') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 220) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(220, 'Prime B') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 550) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(550, 'Ball') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 551) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(551, 'Disc') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 552) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(552, 'Cylinder') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 553) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(553, '2DFormProbeTool') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 554) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(554, '3DFormProbeTool') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 700) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(700, 'Linear Hexagon') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 701) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(701, 'Linear Keyway') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 702) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(702, 'Linear Chamfer') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 703) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(703, 'Linear Corner') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 704) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(704, 'Linear Hexalobular') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 730) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(730, 'Linear 2D Form') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 731) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(731, 'Linear 3D Form') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 750) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(750, 'Rotary Hexagon') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 751) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(751, 'Rotary Double Hexagon') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 752) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(752, 'Rotary Rectangle') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 753) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(753, 'Rotary Hexalobular') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 770) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(770, 'Rotary External Hexagon') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 780) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(780, 'Rotary 2D Form') ");
            setQuery.AppendLine("IF NOT EXISTS(SELECT * FROM [ToolTypes] WHERE ToolTypeID = 781) ");
            setQuery.AppendLine("  INSERT INTO [ToolTypes] VALUES(781, 'Rotary 3D Form') ");

            // All 23 checks and inserts go to ExecuteSqlCommand together as one script.
            ExecuteSqlCommand(setQuery);
        }
    }
}
