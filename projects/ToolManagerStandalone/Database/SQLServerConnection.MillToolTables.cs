/*
 * Creates the mill and lathe tool tables in SQL Server when they are missing: each method builds
 * one T-SQL batch in a StringBuilder and passes it to ExecuteSqlCommand. Every batch starts with
 * an existence check on sysobjects, so calling a method again against a database that already has
 * the table skips the CREATE. Lookup tables get fixed ids inside the same guarded block, so their
 * rows are written only once. MillTools references five tables made here plus Tools, so those must
 * exist before MillTools_Table runs, and MillToolShanks in turn needs MillToolShankTypes.
 * MillTools_Table also adds later columns one at a time when a database lacks them.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace ToolManager.Database
{
    public partial class SQLServerConnection
    {
        /// <summary>
        /// Creates the table of shank dimensions if it is absent. Here the IF has no BEGIN/END, so
        /// it guards only the single CREATE TABLE statement after it. Nothing else is in the batch,
        /// so that is enough. MillToolShankTypes must already exist when this batch runs, because
        /// SQL Server rejects a FOREIGN KEY that names a missing table.
        /// </summary>
        private void MillToolShanks_Table()
        {
            // AppendLine ends each fragment with a newline, so the batch reaches SQL Server as
            // separate lines. The padding spaces inside the strings only affect layout, not the
            // SQL.
            StringBuilder sb = new StringBuilder();
            // xtype = 'U' limits the check to user tables. sysobjects is read from whichever
            // database the connection is currently using, so the check and the CREATE both target
            // the same database.
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'MillToolShanks' and xtype = 'U') ");
            sb.AppendLine("    CREATE TABLE MillToolShanks                          ");
            sb.AppendLine("    (                                                    ");
            // IDENTITY(0, 1) has SQL Server assign ids starting at 0 and rising by 1, so the first
            // shank inserted gets 0 and the second gets 1. Inserts must leave this column out
            // unless IDENTITY_INSERT is switched on.
            sb.AppendLine("        MillToolShankID     int IDENTITY(0, 1) NOT NULL, ");
            sb.AppendLine("        ShankTypeID         int NOT NULL,                ");
            // Every dimension is a nullable float, so a shank row may be inserted with only some
            // of its measurements filled in.
            sb.AppendLine("        Radius              float NULL,                  ");
            sb.AppendLine("        Length              float NULL,                  ");
            sb.AppendLine("        TopRadius           float NULL,                  ");
            sb.AppendLine("        NeckLength          float NULL,                  ");
            sb.AppendLine("        NeckRadius          float NULL,                  ");
            sb.AppendLine("        TaperAngle          float NULL,                  ");
            sb.AppendLine("        TaperLength         float NULL,                  ");
            sb.AppendLine("        PRIMARY KEY(MillToolShankID),                    ");
            // Each shank must point at an existing MillToolShankTypes row. No ON DELETE action is
            // given, so deleting a shank type that a shank still uses fails.
            sb.AppendLine("        CONSTRAINT FK_MillToolShanks_MillToolShanks      ");
            sb.AppendLine("                   FOREIGN KEY(ShankTypeID) REFERENCES MillToolShankTypes(MillToolShankTypeID)");
            sb.AppendLine("    );                                                   ");
            // The whole StringBuilder goes as one batch, and the CREATE inside it runs only on the
            // first call against a given database.
            this.ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// Creates the orientation lookup and seeds its four rows. The ids are fixed values rather
        /// than IDENTITY, so the numbers stored in MillTools.MillToolOrientationID mean the same
        /// row in every database this code sets up.
        /// </summary>
        private void MillToolOrientations_Table()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'MillToolOrientations' and xtype = 'U') ");
            // BEGIN/END puts the INSERTs under the IF together with the CREATE. Without it the IF
            // would guard only CREATE TABLE. On every later call the INSERTs would then run
            // against the existing table and fail on duplicate primary keys.
            sb.AppendLine("BEGIN                                              ");
            sb.AppendLine("    CREATE TABLE MillToolOrientations              ");
            sb.AppendLine("    (                                              ");
            // There is no IDENTITY here, so each INSERT below must supply its own id.
            sb.AppendLine("        MillToolOrientationID   int NOT NULL,      ");
            sb.AppendLine("        Name                    varchar(256) NULL, ");
            sb.AppendLine("        PRIMARY KEY(MillToolOrientationID)         ");
            sb.AppendLine("    );                                             ");
            // A MillTools row with MillToolOrientationID 2 refers to the North row. Storing 4
            // there fails the foreign key, because only ids 0 to 3 are inserted.
            sb.AppendLine("    INSERT MillToolOrientations(MillToolOrientationID, Name) VALUES(0, N'South'); ");
            sb.AppendLine("    INSERT MillToolOrientations(MillToolOrientationID, Name) VALUES(1, N'West');  ");
            sb.AppendLine("    INSERT MillToolOrientations(MillToolOrientationID, Name) VALUES(2, N'North'); ");
            sb.AppendLine("    INSERT MillToolOrientations(MillToolOrientationID, Name) VALUES(3, N'East');  ");
            sb.AppendLine("END                                           ");
            this.ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// Creates the spindle direction lookup with two fixed rows. It is guarded like
        /// MillToolOrientations, so the seed rows are inserted only alongside the CREATE.
        /// </summary>
        private void MillToolSpindleDirections_Table()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'MillToolSpindleDirections' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                                  ");
            sb.AppendLine("    CREATE TABLE MillToolSpindleDirections             ");
            sb.AppendLine("    (                                                  ");
            sb.AppendLine("        MillToolSpindleDirectionID  int NOT NULL,      ");
            sb.AppendLine("        Name                        varchar(256) NULL, ");
            sb.AppendLine("        PRIMARY KEY(MillToolSpindleDirectionID)        ");
            sb.AppendLine("    );                                                 ");
            // Only ids 0 and 1 exist. MillTools.MillToolSpindleDirectionID is NOT NULL and keyed
            // to this table, so it must be 0 or 1 for every tool row.
            sb.AppendLine("    INSERT MillToolSpindleDirections(MillToolSpindleDirectionID, Name) VALUES(0, N'Clockwise');        ");
            sb.AppendLine("    INSERT MillToolSpindleDirections(MillToolSpindleDirectionID, Name) VALUES(1, N'Counterclockwise'); ");
            sb.AppendLine("END        ");
            this.ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// Creates the front holder type lookup with ten rows numbered 0 through 9, using the same
        /// guarded CREATE-and-seed block.
        /// </summary>
        private void MillToolFrontHolderTypes_Table()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'MillToolFrontHolderTypes' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                                  ");
            sb.AppendLine("    CREATE TABLE MillToolFrontHolderTypes              ");
            sb.AppendLine("    (                                                  ");
            sb.AppendLine("        MillToolFrontHolderTypeID   int NOT NULL,      ");
            sb.AppendLine("        Name                        varchar(256) NULL, ");
            sb.AppendLine("        PRIMARY KEY(MillToolFrontHolderTypeID)         ");
            sb.AppendLine("    );                                                 ");
            // Ids run without gaps from 0 in the order inserted, so MillToolFrontHolderTypeID 9
            // refers to the 'No Holder' row. A row added to this list reaches only databases where
            // the table does not exist yet. Once the table is there, the whole block is skipped.
            sb.AppendLine("    INSERT MillToolFrontHolderTypes(MillToolFrontHolderTypeID, Name) VALUES(0, N'Bore Holder');        ");
            sb.AppendLine("    INSERT MillToolFrontHolderTypes(MillToolFrontHolderTypeID, Name) VALUES(1, N'Collet Holder');      ");
            sb.AppendLine("    INSERT MillToolFrontHolderTypes(MillToolFrontHolderTypeID, Name) VALUES(2, N'Collet - TG Holder'); ");
            sb.AppendLine("    INSERT MillToolFrontHolderTypes(MillToolFrontHolderTypeID, Name) VALUES(3, N'Drill Holder');       ");
            sb.AppendLine("    INSERT MillToolFrontHolderTypes(MillToolFrontHolderTypeID, Name) VALUES(4, N'Mill Holder');        ");
            sb.AppendLine("    INSERT MillToolFrontHolderTypes(MillToolFrontHolderTypeID, Name) VALUES(5, N'Rotary Clamp Holder');");
            sb.AppendLine("    INSERT MillToolFrontHolderTypes(MillToolFrontHolderTypeID, Name) VALUES(6, N'Shell Holder');       ");
            sb.AppendLine("    INSERT MillToolFrontHolderTypes(MillToolFrontHolderTypeID, Name) VALUES(7, N'Shrink Fit Holder');  ");
            sb.AppendLine("    INSERT MillToolFrontHolderTypes(MillToolFrontHolderTypeID, Name) VALUES(8, N'Tap Holder');         ");
            sb.AppendLine("    INSERT MillToolFrontHolderTypes(MillToolFrontHolderTypeID, Name) VALUES(9, N'No Holder');          ");
            sb.AppendLine("END        ");
            this.ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// Creates the holder type lookup with ids 0, 1 and 2, seeded inside the same IF block so
        /// the rows are written once.
        /// </summary>
        private void MillToolHolderTypes_Table()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'MillToolHolderTypes' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                              ");
            sb.AppendLine("    CREATE TABLE MillToolHolderTypes               ");
            sb.AppendLine("    (                                              ");
            sb.AppendLine("        MillToolHolderTypeID    int NOT NULL,      ");
            sb.AppendLine("        Name                    varchar(256) NULL, ");
            sb.AppendLine("        PRIMARY KEY(MillToolHolderTypeID)          ");
            sb.AppendLine("    );                                             ");
            // As with the other lookups, editing or adding a row here changes only databases
            // created after the edit. This method never touches an existing table again.
            sb.AppendLine("    INSERT MillToolHolderTypes(MillToolHolderTypeID, Name) VALUES(0, N'Gibbs Tool Holder'); ");
            sb.AppendLine("    INSERT MillToolHolderTypes(MillToolHolderTypeID, Name) VALUES(1, N'Custom');            ");
            sb.AppendLine("    INSERT MillToolHolderTypes(MillToolHolderTypeID, Name) VALUES(2, N'None');              ");
            sb.AppendLine("END        ");
            this.ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// Creates MillTools and then brings its columns up to date. The CREATE has no BEGIN/END,
        /// so the IF guards only that one statement. Every column check after it runs on each call,
        /// whether or not the table was just made. The same method therefore builds new databases
        /// and also upgrades older ones that lack the later columns.
        /// </summary>
        private void MillTools_Table()
        {
            // The ?? keeps Replace from throwing when databaseName is null. Doubling single quotes
            // keeps a name like O'Brien inside the SQL string literal it is spliced into below.
            string catalog = (databaseName ?? string.Empty).Replace("'", "''");
            StringBuilder sb = new StringBuilder();
            // All six referenced tables must exist before this batch runs, because each FOREIGN
            // KEY needs its target table. Four of them are lookups and one is MillToolShanks, all
            // created in this file, and the sixth is Tools.
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'MillTools' and xtype = 'U') ");
            sb.AppendLine("    CREATE TABLE MillTools                              ");
            sb.AppendLine("    (                                                   ");
            // ToolID is both the primary key and a foreign key to Tools. Each Tools row can
            // therefore have at most one MillTools row, and that Tools row must be inserted first.
            sb.AppendLine("        ToolID                          int NOT NULL,   ");
            // The five lookup and shank id columns are NOT NULL. Every tool row must name a shank,
            // a spindle direction, an orientation, a holder type and a front holder type.
            sb.AppendLine("        MillToolShankID                 int NOT NULL,   ");
            sb.AppendLine("        OptionType                      int NULL,       ");
            sb.AppendLine("        MillToolSpindleDirectionID      int NOT NULL,   ");
            sb.AppendLine("        MillToolOrientationID           int NOT NULL,   ");
            sb.AppendLine("        MillToolHolderTypeID            int NOT NULL,   ");
            sb.AppendLine("        MillToolFrontHolderTypeID       int NOT NULL,   ");
            sb.AppendLine("        LeadTip                         float NULL,     ");
            sb.AppendLine("        TopCornerRadius                 float NULL,     ");
            sb.AppendLine("        CornerRadius                    float NULL,     ");
            sb.AppendLine("        Radius                          float NULL,     ");
            sb.AppendLine("        NumberOfFlutes                  int NULL,       ");
            sb.AppendLine("        Length                          float NULL,     ");
            sb.AppendLine("        FluteLength                     float NULL,     ");
            sb.AppendLine("        FluteRadius                     float NULL,     ");
            sb.AppendLine("        SupportsOptions                 bit NULL,       ");
            sb.AppendLine("        HasOptions                      bit NULL,       ");
            sb.AppendLine("        TipRadius                       float NULL,     ");
            sb.AppendLine("        DraftAngle                      float NULL,     ");
            sb.AppendLine("        SyncShankNFluteRadius           bit NULL,       ");
            sb.AppendLine("        CRCOffset                       int NULL,       ");
            sb.AppendLine("        Pitch                           float NULL,     ");
            sb.AppendLine("        ThreadsPerInch                  float NULL,     ");
            sb.AppendLine("        InnerCornerRadius               float NULL,     ");
            sb.AppendLine("        TipToCornerRadius               float NULL,     ");
            sb.AppendLine("        PilotRadius                     float NULL,     ");
            sb.AppendLine("        PilotLength                     float NULL,     ");
            sb.AppendLine("        BodyLength                      float NULL,     ");
            sb.AppendLine("        BodyRadius                      float NULL,     ");
            sb.AppendLine("        CuttingLength                   float NULL,     ");
            sb.AppendLine("        TipAngle                        float NULL,     ");
            sb.AppendLine("        ShoulderRadius                  float NULL,     ");
            sb.AppendLine("        TaperLength                     float NULL,     ");
            sb.AppendLine("        LeadAngle                       float NULL,     ");
            sb.AppendLine("        NoseRadius                      float NULL,     ");
            sb.AppendLine("        HeadRadius                      float NULL,     ");
            sb.AppendLine("        HeadLength                      float NULL,     ");
            sb.AppendLine("        FlatRadius                      float NULL,     ");
            sb.AppendLine("        ConvexRadius                    float NULL,     ");
            sb.AppendLine("        NonCuttingLength                float NULL,     ");
            sb.AppendLine("        NonCuttingRadius                float NULL,     ");
            sb.AppendLine("        TaperAngle                      float NULL,     ");
            sb.AppendLine("        ProfileRadius                   float NULL,     ");
            // Diameter is a computed column: SQL Server derives it from Radius when it is read
            // instead of storing it, so inserts and updates must not list it. A Radius of 0.25
            // gives a Diameter of 0.5, and a NULL Radius gives a NULL Diameter.
            sb.AppendLine("        Diameter                        AS(Radius * 2), ");
            sb.AppendLine("        MillThreadStyle                 int NULL,       ");
            sb.AppendLine("        NumberOfTeeth                   int NULL,       ");
            sb.AppendLine("        PRIMARY KEY(ToolID),                            ");
            // No ON DELETE actions are given. A lookup, shank or Tools row that a tool still
            // references cannot be deleted until that tool row is removed.
            sb.AppendLine("        CONSTRAINT FK_MillTools_MillToolFrontHolderTypes                                                                     ");
            sb.AppendLine("                   FOREIGN KEY(MillToolFrontHolderTypeID) REFERENCES MillToolFrontHolderTypes(MillToolFrontHolderTypeID),    ");
            sb.AppendLine("        CONSTRAINT FK_MillTools_MillToolHolderTypes                                                                          ");
            sb.AppendLine("                   FOREIGN KEY(MillToolHolderTypeID) REFERENCES MillToolHolderTypes(MillToolHolderTypeID),                   ");
            sb.AppendLine("        CONSTRAINT FK_MillTools_MillToolOrientations                                                                         ");
            sb.AppendLine("                   FOREIGN KEY(MillToolOrientationID) REFERENCES MillToolOrientations(MillToolOrientationID),                ");
            sb.AppendLine("        CONSTRAINT FK_MillTools_MillToolShanks                                                                               ");
            sb.AppendLine("                   FOREIGN KEY(MillToolShankID) REFERENCES MillToolShanks(MillToolShankID),                                  ");
            sb.AppendLine("        CONSTRAINT FK_MillTools_SpindleDirections                                                                            ");
            sb.AppendLine("                   FOREIGN KEY(MillToolSpindleDirectionID) REFERENCES MillToolSpindleDirections(MillToolSpindleDirectionID), ");
            sb.AppendLine("        CONSTRAINT FK_MillTools_Tools                                                                                        ");
            sb.AppendLine("                   FOREIGN KEY(ToolID) REFERENCES Tools(ToolID)                                                              ");
            sb.AppendLine("    );             ");
            // Each check looks only in the catalog named by databaseName. The ALTER runs only when that
            // database lacks the column, so repeated startups do not try to add it twice.
            sb.AppendLine("IF NOT EXISTS(                                 ");
            sb.AppendLine("    SELECT *                                   ");
            sb.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            sb.AppendLine("    WHERE                                      ");
            // catalog is the quote-doubled name built at the start of the method. databaseName
            // must name the database the connection is using. If it named another database, this
            // check would find no column and the ALTER would try to add a column the table already
            // has.
            sb.AppendLine("       [TABLE_CATALOG] = '" + catalog + "'           ");
            sb.AppendLine("        AND[TABLE_NAME] = 'MillTools'           ");
            sb.AppendLine("        AND[COLUMN_NAME] = 'DrillSizeCboOption' ");
            sb.AppendLine(") BEGIN                                         ");
            // The new column is nullable, so SQL Server can add it to a table that already holds
            // rows. Existing tools get NULL in it without any default.
            sb.AppendLine("    ALTER TABLE[MillTools]                      ");
            sb.AppendLine("        ADD [DrillSizeCboOption] INT NULL       ");
            sb.AppendLine("END                                             ");
            // The remaining blocks repeat the same check-then-ALTER for one column each. Each
            // block tests only its own column, so a database that has some of the nine columns
            // gets just the missing ones. For example, one that already has DrillSizeCboOption and
            // CenterDrillType receives the other seven.
            sb.AppendLine("IF NOT EXISTS(                                 ");
            sb.AppendLine("    SELECT *                                   ");
            sb.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            sb.AppendLine("    WHERE                                      ");
            sb.AppendLine("        [TABLE_CATALOG] = '" + catalog + "'         ");
            sb.AppendLine("        AND[TABLE_NAME] = 'MillTools'          ");
            sb.AppendLine("        AND[COLUMN_NAME] = 'CenterDrillType'   ");
            sb.AppendLine(") BEGIN                                        ");
            sb.AppendLine("    ALTER TABLE[MillTools]                     ");
            sb.AppendLine("        ADD [CenterDrillType] INT NULL         ");
            sb.AppendLine("END                                            ");
            // ALTER TABLE ADD appends at the end of the column list, so these columns follow
            // NumberOfTeeth in the order the blocks run.
            sb.AppendLine("IF NOT EXISTS(                                 ");
            sb.AppendLine("    SELECT *                                   ");
            sb.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            sb.AppendLine("    WHERE                                      ");
            sb.AppendLine("        [TABLE_CATALOG] = '" + catalog + "'         ");
            sb.AppendLine("     AND[TABLE_NAME] = 'MillTools'             ");
            sb.AppendLine("     AND[COLUMN_NAME] = 'CenterDrillFormRRadH' ");
            sb.AppendLine(") BEGIN                                        ");
            sb.AppendLine("    ALTER TABLE[MillTools]                     ");
            sb.AppendLine("        ADD [CenterDrillFormRRadH] FLOAT NULL  ");
            sb.AppendLine("END                                            ");
            sb.AppendLine("IF NOT EXISTS(                                 ");
            sb.AppendLine("    SELECT *                                   ");
            sb.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            sb.AppendLine("    WHERE                                      ");
            sb.AppendLine("        [TABLE_CATALOG] = '" + catalog + "'         ");
            sb.AppendLine("     AND[TABLE_NAME] = 'MillTools'             ");
            sb.AppendLine("     AND[COLUMN_NAME] = 'CenterDrillFormRRadV' ");
            sb.AppendLine(") BEGIN                                        ");
            sb.AppendLine("    ALTER TABLE[MillTools]                     ");
            sb.AppendLine("        ADD [CenterDrillFormRRadV] FLOAT NULL  ");
            sb.AppendLine("END                                            ");
            sb.AppendLine("IF NOT EXISTS(                                 ");
            sb.AppendLine("    SELECT *                                   ");
            sb.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            sb.AppendLine("    WHERE                                      ");
            sb.AppendLine("        [TABLE_CATALOG] = '" + catalog + "'         ");
            sb.AppendLine("     AND[TABLE_NAME] = 'MillTools'             ");
            sb.AppendLine("     AND[COLUMN_NAME] = 'CenterDrillFormRRad'  ");
            sb.AppendLine(") BEGIN                                        ");
            sb.AppendLine("    ALTER TABLE[MillTools]                     ");
            sb.AppendLine("        ADD [CenterDrillFormRRad] FLOAT NULL   ");
            sb.AppendLine("END                                            ");
            sb.AppendLine("IF NOT EXISTS(                                 ");
            sb.AppendLine("    SELECT *                                   ");
            sb.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            sb.AppendLine("    WHERE                                      ");
            sb.AppendLine("        [TABLE_CATALOG] = '" + catalog + "'         ");
            sb.AppendLine("    AND[TABLE_NAME] = 'MillTools'              ");
            sb.AppendLine("    AND[COLUMN_NAME] = 'CenterDrillADraftAngle'");
            sb.AppendLine(") BEGIN                                        ");
            sb.AppendLine("    ALTER TABLE[MillTools]                     ");
            sb.AppendLine("    ADD [CenterDrillADraftAngle] FLOAT NULL    ");
            sb.AppendLine("END                                            ");
            sb.AppendLine("IF NOT EXISTS(                                 ");
            sb.AppendLine("    SELECT *                                   ");
            sb.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            sb.AppendLine("    WHERE                                      ");
            sb.AppendLine("        [TABLE_CATALOG] = '" + catalog + "'         ");
            sb.AppendLine("    AND[TABLE_NAME] = 'MillTools'              ");
            sb.AppendLine("    AND[COLUMN_NAME] = 'CenterDrillBDraftAngle'");
            sb.AppendLine(") BEGIN                                        ");
            sb.AppendLine("    ALTER TABLE[MillTools]                     ");
            sb.AppendLine("    ADD [CenterDrillBDraftAngle] FLOAT NULL    ");
            sb.AppendLine("END                                            ");
            sb.AppendLine("IF NOT EXISTS(                                 ");
            sb.AppendLine("    SELECT *                                   ");
            sb.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            sb.AppendLine("    WHERE                                      ");
            sb.AppendLine("        [TABLE_CATALOG] = '" + catalog + "'         ");
            sb.AppendLine("    AND[TABLE_NAME] = 'MillTools'              ");
            sb.AppendLine("    AND[COLUMN_NAME] = 'CenterDrillBSecDraftAngle'");
            sb.AppendLine(") BEGIN                                        ");
            sb.AppendLine("    ALTER TABLE[MillTools]                     ");
            sb.AppendLine("    ADD [CenterDrillBSecDraftAngle] FLOAT NULL    ");
            sb.AppendLine("END                                            ");
            // To add another column, append another block like this one before the
            // ExecuteSqlCommand call. The block must test the same column name it adds, or its
            // ALTER would run on every call.
            sb.AppendLine("IF NOT EXISTS(                                 ");
            sb.AppendLine("    SELECT *                                   ");
            sb.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS            ");
            sb.AppendLine("    WHERE                                      ");
            sb.AppendLine("        [TABLE_CATALOG] = '" + catalog + "'         ");
            sb.AppendLine("      AND[TABLE_NAME] = 'MillTools'            ");
            sb.AppendLine("      AND[COLUMN_NAME] = 'CenterDrillBellDia'  ");
            sb.AppendLine(") BEGIN                                        ");
            sb.AppendLine("    ALTER TABLE[MillTools]                     ");
            sb.AppendLine("        ADD [CenterDrillBellDia] FLOAT NULL    ");
            sb.AppendLine("END                                            ");

            // The CREATE and all the ALTER blocks go as one batch and run in order. Each column
            // check therefore sees the table as the CREATE, or the earlier blocks, left it.
            ExecuteSqlCommand(sb);

        }

        /// <summary>
        /// Creates the lathe orientation lookup with eight fixed rows, seeded once inside the
        /// guarded BEGIN/END block like the mill lookups.
        /// </summary>
        private void LatheToolOrientations_Table()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'LatheToolOrientations' and xtype = 'U')");
            sb.AppendLine("BEGIN                                              ");
            sb.AppendLine("    CREATE TABLE LatheToolOrientations             ");
            sb.AppendLine("    (                                              ");
            sb.AppendLine("        LatheToolOrientationID  int NOT NULL,      ");
            sb.AppendLine("        Name                    varchar(256) NULL, ");
            sb.AppendLine("        PRIMARY KEY(LatheToolOrientationID)        ");
            sb.AppendLine("    );                                             ");
            // Ids follow insertion order: the four VQ names take 0 to 3 and the four HQ names take
            // 4 to 7. So VQ3 is 2 and HQ3 is 6.
            sb.AppendLine("    INSERT LatheToolOrientations(LatheToolOrientationID, Name) VALUES(0, N'VQ1'); ");
            sb.AppendLine("    INSERT LatheToolOrientations(LatheToolOrientationID, Name) VALUES(1, N'VQ2'); ");
            sb.AppendLine("    INSERT LatheToolOrientations(LatheToolOrientationID, Name) VALUES(2, N'VQ3'); ");
            sb.AppendLine("    INSERT LatheToolOrientations(LatheToolOrientationID, Name) VALUES(3, N'VQ4'); ");
            sb.AppendLine("    INSERT LatheToolOrientations(LatheToolOrientationID, Name) VALUES(4, N'HQ1'); ");
            sb.AppendLine("    INSERT LatheToolOrientations(LatheToolOrientationID, Name) VALUES(5, N'HQ2'); ");
            sb.AppendLine("    INSERT LatheToolOrientations(LatheToolOrientationID, Name) VALUES(6, N'HQ3'); ");
            sb.AppendLine("    INSERT LatheToolOrientations(LatheToolOrientationID, Name) VALUES(7, N'HQ4'); ");
            sb.AppendLine("END        ");
            this.ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// Creates the lathe holder definition lookup with ids 0 to 2, using the same
        /// CREATE-and-seed guard.
        /// </summary>
        private void LatheToolHolderDefinitions_Table()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'LatheToolHolderDefinitions' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                                      ");
            sb.AppendLine("    CREATE TABLE LatheToolHolderDefinitions                ");
            sb.AppendLine("    (                                                      ");
            sb.AppendLine("        LatheToolHolderDefinitionID     int NOT NULL,      ");
            sb.AppendLine("        Name                            varchar(256) NULL, ");
            sb.AppendLine("        PRIMARY KEY(LatheToolHolderDefinitionID)           ");
            sb.AppendLine("    );                                                     ");
            sb.AppendLine("    INSERT LatheToolHolderDefinitions(LatheToolHolderDefinitionID, Name) VALUES(0, N'Head RotaryZero');    ");
            sb.AppendLine("    INSERT LatheToolHolderDefinitions(LatheToolHolderDefinitionID, Name) VALUES(1, N'Tool B Rotation');    ");
            sb.AppendLine("    INSERT LatheToolHolderDefinitions(LatheToolHolderDefinitionID, Name) VALUES(2, N'Undefined Rotation'); ");
            sb.AppendLine("END        ");
            this.ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// Creates the lathe holder dimension type lookup with two rows, ids 0 and 1, seeded once
        /// under the existence check.
        /// </summary>
        private void LatheToolHolderDimTypes_Table()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'LatheToolHolderDimTypes' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                                  ");
            sb.AppendLine("    CREATE TABLE LatheToolHolderDimTypes               ");
            sb.AppendLine("    (                                                  ");
            sb.AppendLine("        LatheToolHolderDimTypeID    int NOT NULL,      ");
            sb.AppendLine("        Name                        varchar(256) NULL, ");
            sb.AppendLine("        PRIMARY KEY(LatheToolHolderDimTypeID)          ");
            sb.AppendLine("    );                                                 ");
            sb.AppendLine("    INSERT LatheToolHolderDimTypes(LatheToolHolderDimTypeID, Name) VALUES(0, N'Dim As Holder');     ");
            sb.AppendLine("    INSERT LatheToolHolderDimTypes(LatheToolHolderDimTypeID, Name) VALUES(1, N'Dim As Boring Bar'); ");
            sb.AppendLine("END        ");
            this.ExecuteSqlCommand(sb);
        }

        /// <summary>
        /// Creates the lathe primary cutting direction lookup with three rows, ids 0 to 2, seeded
        /// once under the existence check.
        /// </summary>
        private void LatheToolPrimaryCuttingDirections_Table()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'LatheToolPrimaryCuttingDirections' and xtype = 'U') ");
            sb.AppendLine("BEGIN                                                          ");
            sb.AppendLine("    CREATE TABLE LatheToolPrimaryCuttingDirections             ");
            sb.AppendLine("    (                                                          ");
            sb.AppendLine("        LatheToolPrimaryCuttingDirectionID  int NOT NULL,      ");
            sb.AppendLine("        Name                                varchar(256) NULL, ");
            sb.AppendLine("        PRIMARY KEY(LatheToolPrimaryCuttingDirectionID)        ");
            sb.AppendLine("    );                                                         ");
            // East, South and West take ids 0, 1 and 2 in that order. No North row is inserted, so
            // only these three ids exist in the table.
            sb.AppendLine("    INSERT LatheToolPrimaryCuttingDirections(LatheToolPrimaryCuttingDirectionID, Name) VALUES(0, N'East Cut Direction');  ");
            sb.AppendLine("    INSERT LatheToolPrimaryCuttingDirections(LatheToolPrimaryCuttingDirectionID, Name) VALUES(1, N'South Cut Direction'); ");
            sb.AppendLine("    INSERT LatheToolPrimaryCuttingDirections(LatheToolPrimaryCuttingDirectionID, Name) VALUES(2, N'West Cut Direction');  ");
            sb.AppendLine("END                                           ");
            this.ExecuteSqlCommand(sb);
        }
    }
}
