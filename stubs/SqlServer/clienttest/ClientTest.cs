// Checks the SQL Server stand-in (stubs/SqlServer) from the client side: System.Data.SqlClient under
// Mono, with statements shaped like those of 014_ToolManagerDatabase.
//   mono SqlServerClientTest.exe [port]
using System;
using System.Data;
using System.Data.SqlClient;

static class ClientTest
{
    static int _failed, _passed;

    static void Check(string what, bool ok, object detail = null)
    {
        if (ok) _passed++; else _failed++;
        Console.WriteLine((ok ? "PASS " : "FAIL ") + what + (detail == null ? "" : " -> " + detail));
    }

    static void Exec(SqlConnection c, string sql)
    {
        using (var cmd = new SqlCommand(sql, c)) cmd.ExecuteNonQuery();
    }

    static object Scalar(SqlConnection c, string sql)
    {
        using (var cmd = new SqlCommand(sql, c)) return cmd.ExecuteScalar();
    }

    static int Main(string[] args)
    {
        string port = args.Length > 0 ? args[0] : "14330";
        string server = "Data Source=127.0.0.1," + port + ";User ID=sa;Password=x;";
        try { Run(server); }
        catch (Exception e) { Check("no unexpected exception", false, e); }
        Console.WriteLine(_passed + " passed, " + _failed + " failed");
        return _failed == 0 ? 0 : 1;
    }

    static void Run(string server)
    {
        // master: drop and create the test database, list databases
        using (var m = new SqlConnection(server + "Initial Catalog=master;"))
        {
            m.Open();
            Check("open master", m.State == ConnectionState.Open, m.ServerVersion);
            Exec(m, "IF EXISTS(SELECT name FROM sys.databases WHERE name = 'StandInTest') DROP DATABASE StandInTest");
            Exec(m, "CREATE DATABASE [StandInTest]");
            var names = new System.Collections.Generic.List<string>();
            using (var cmd = new SqlCommand("SELECT name FROM sys.databases WHERE name != 'master' AND name != 'tempdb' AND name != 'model' AND name != 'msdb' ORDER BY name", m))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) names.Add(r.GetString(r.GetOrdinal("name")));
            Check("sys.databases lists the new database", names.Contains("StandInTest"), string.Join(",", names));
            Check("DB_NAME()", (string)Scalar(m, "SELECT DB_NAME()") == "master");
            Exec(m, "USE StandInTest");
            Check("USE switches database", m.Database == "StandInTest" && (string)Scalar(m, "SELECT DB_NAME()") == "StandInTest", m.Database);
        }
        try
        {
            using (var bad = new SqlConnection(server + "Initial Catalog=NoSuchDatabase;")) bad.Open();
            Check("login to a missing database fails", false);
        }
        catch (SqlException e) { Check("login to a missing database fails", e.Number == 4060 || e.Number == 18456, e.Number + " " + e.Message); }

        using (var c = new SqlConnection(server + "Initial Catalog=StandInTest;"))
        {
            c.Open();
            // schema batches as SQLServerConnection sends them
            Exec(c, @"IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'HolderClasses' and xtype = 'U') 
BEGIN                                                
    CREATE TABLE HolderClasses       (               
        HolderClassID   int IDENTITY(0, 1) NOT NULL, 
        Name            varchar(512),                
        Cone            float,                       
        PRIMARY KEY(HolderClassID)   );              
    INSERT HolderClasses(Name) VALUES('None');       
END");
            Exec(c, @"IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'Holders' and xtype = 'U') 
    CREATE TABLE Holders                                             
    (                                                                
        HolderID        int IDENTITY(0, 1) NOT NULL,                 
        Name            varchar(256),                                
        Picture         varchar(512),                                
        HolderFile      varchar(512),                                
        Notes           varchar(1024),                               
        HolderClassID   int NOT NULL,                                
        Created         datetime2(7) NOT NULL DEFAULT GETDATE(),     
        Modified        datetime2(7),                                
        PRIMARY KEY(HolderID),                                       
        CONSTRAINT FK_Holders_HolderClass FOREIGN KEY(HolderClassID) 
                   REFERENCES HolderClasses (HolderClassID)          
    );");
            Check("IDENTITY(0,1) starts at 0", Convert.ToInt32(Scalar(c, "SELECT HolderClassID FROM HolderClasses WHERE Name = 'none'")) == 0);
            // the same batch again changes nothing
            Exec(c, "IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'HolderClasses' and xtype = 'U') BEGIN CREATE TABLE HolderClasses (X int) INSERT HolderClasses(X) VALUES(1) END");
            Check("IF NOT EXISTS(sysobjects) guard", Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM HolderClasses")) == 1);

            Exec(c, @"IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'MillTools' and xtype = 'U') 
BEGIN
    CREATE TABLE MillTools (
        ToolID int NOT NULL,
        Radius float NULL,
        Diameter AS(Radius * 2),
        Length float NULL,
        PRIMARY KEY(ToolID),
    );
END");
            Exec(c, "INSERT INTO MillTools (ToolID, Radius) VALUES (5, 1.5)");
            Check("computed column", Convert.ToDouble(Scalar(c, "SELECT Diameter FROM MillTools WHERE ToolID = 5")) == 3.0);

            // BroachingTools: create, then the rename batch (drop PK by name, sp_rename, new PK)
            string broach = @"
            IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'BroachingTools' and xtype = 'U')
            CREATE TABLE
                BroachingTools(
                    BroachingToolId        int IDENTITY(1, 1) NOT NULL,
                    IsLinear               bit NULL,
                    TypeString             varchar(512) NULL,
                    PRIMARY KEY(BroachingToolId)
                )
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
            ";
            Exec(c, broach);
            Exec(c, broach + @"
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
                AND[COLUMN_NAME] = 'BroachingToolId'
            )
            BEGIN
                ALTER TABLE[BroachingTools]
                    ADD [BroachingToolId] INT NULL
            END
            ");
            Check("sp_rename + PK rebuilt", (string)Scalar(c, "SELECT kc.name FROM sys.key_constraints kc JOIN sys.tables t ON kc.parent_object_id = t.object_id WHERE t.name = 'BroachingTools'") == "PK_BroachingTools_ToolId");
            Check("renamed column keeps identity", Convert.ToInt32(Scalar(c, "SELECT COLUMNPROPERTY(OBJECT_ID('BroachingTools'), 'ToolId', 'IsIdentity')")) == 1);
            Check("ALTER TABLE ADD column", Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'MillTools' AND COLUMN_NAME = 'BroachingToolId'")) == 1);

            // Backup.cs identity query
            using (var da = new SqlDataAdapter("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Holders' AND COLUMNPROPERTY(OBJECT_ID(TABLE_NAME), COLUMN_NAME, 'IsIdentity') = 1;", c))
            {
                var dt = new DataTable();
                da.Fill(dt);
                Check("INFORMATION_SCHEMA + COLUMNPROPERTY", dt.Rows.Count == 1 && (string)dt.Rows[0][0] == "HolderID");
            }

            // SqlDataAdapter insert with SET @id = SCOPE_IDENTITY() as an output parameter
            var ds = new DataSet();
            var hda = new SqlDataAdapter("SELECT HolderID, Name, Picture, HolderFile, Notes, HolderClassID, Created, Modified FROM dbo.Holders;", c);
            var ins = new SqlCommand("INSERT INTO dbo.Holders (Name, Picture, HolderFile, Notes, HolderClassID, Modified) Values " +
                                     "(@Name, @Picture, @HolderFile, @Notes, @HolderClassID, @Modified) SET @HolderID = SCOPE_IDENTITY()", c);
            ins.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
            ins.Parameters.Add("@Picture", SqlDbType.VarChar, 512, "Picture");
            ins.Parameters.Add("@HolderFile", SqlDbType.VarChar, 512, "HolderFile");
            ins.Parameters.Add("@Notes", SqlDbType.VarChar, 1024, "Notes");
            ins.Parameters.Add("@HolderClassID", SqlDbType.Int, 4, "HolderClassID");
            ins.Parameters.Add("@Modified", SqlDbType.DateTime2, 7, "Modified");
            ins.Parameters.Add("@HolderID", SqlDbType.Int, 0, "HolderID").Direction = ParameterDirection.Output;
            ins.UpdatedRowSource = UpdateRowSource.Both;
            hda.InsertCommand = ins;
            var upd = new SqlCommand("UPDATE dbo.Holders SET Name = @Name WHERE HolderID = @HolderID", c);
            upd.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
            upd.Parameters.Add("@HolderID", SqlDbType.Int, 4, "HolderID").SourceVersion = DataRowVersion.Original;
            hda.UpdateCommand = upd;
            var del = new SqlCommand("DELETE FROM dbo.Holders WHERE HolderID = @ID;", c);
            del.Parameters.Add("@ID", SqlDbType.Int, 0, "HolderID").SourceVersion = DataRowVersion.Original;
            hda.DeleteCommand = del;
            var holders = ds.Tables.Add("Holders");
            hda.Fill(holders);
            Check("Fill types", holders.Columns["Created"].DataType == typeof(DateTime) && holders.Columns["HolderID"].DataType == typeof(int), holders.Columns["Created"].DataType);
            var hid = holders.Columns["HolderID"];
            hid.AutoIncrement = true; hid.AutoIncrementSeed = -1; hid.AutoIncrementStep = -1;
            holders.PrimaryKey = new[] { hid };
            var row = holders.NewRow();
            row["Name"] = "Holder O'Brien"; row["HolderClassID"] = 0; row["Modified"] = new DateTime(2024, 5, 6, 7, 8, 9, 123);
            holders.Rows.Add(row);
            var row2 = holders.NewRow();
            row2["Name"] = "Second"; row2["HolderClassID"] = 0; row2["Notes"] = DBNull.Value;
            holders.Rows.Add(row2);
            int n = hda.Update(holders);
            Check("DataAdapter insert + SCOPE_IDENTITY output", n == 2 && (int)row["HolderID"] == 0 && (int)row2["HolderID"] == 1, row["HolderID"] + "," + row2["HolderID"]);
            row2["Name"] = "Second, renamed";
            row.Delete();
            n = hda.Update(holders);
            Check("DataAdapter update + delete", n == 2);
            var check = new DataTable();
            new SqlDataAdapter("SELECT * FROM Holders", c).Fill(check);
            Check("rows after update", check.Rows.Count == 1 && (string)check.Rows[0]["Name"] == "Second, renamed" && check.Rows[0]["Created"] is DateTime, check.Rows.Count);

            // Stocks: AddWithKey, SELECT SCOPE_IDENTITY() AS StockID as first returned record
            Exec(c, @"
            IF NOT EXISTS(SELECT * FROM sysobjects WHERE name = 'Stocks' AND xtype = 'U')
            BEGIN
                CREATE TABLE Stocks (
                    StockID INT IDENTITY(1,1) PRIMARY KEY,
                    StockName VARCHAR(100) NOT NULL,
                    CONSTRAINT UQ_Stocks_StockName UNIQUE (StockName)
                );
            END");
            var sda = new SqlDataAdapter("SELECT StockID, StockName FROM dbo.Stocks", c) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
            var sins = new SqlCommand("INSERT INTO dbo.Stocks (StockName) VALUES (@StockName); SELECT SCOPE_IDENTITY() AS StockID;", c);
            sins.Parameters.Add("@StockName", SqlDbType.VarChar, 100, "StockName");
            sins.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            sda.InsertCommand = sins;
            var stocks = new DataTable("Stocks");
            sda.Fill(stocks);
            var sr = stocks.NewRow(); sr["StockName"] = "Shelf A"; stocks.Rows.Add(sr);
            sda.Update(stocks);
            Check("FirstReturnedRecord SCOPE_IDENTITY", Convert.ToInt32(sr["StockID"]) == 1, sr["StockID"]);
            try
            {
                Exec(c, "INSERT INTO Stocks (StockName) VALUES ('shelf a')");
                Check("unique constraint (case-insensitive)", false);
            }
            catch (SqlException e) { Check("unique constraint (case-insensitive)", e.Number == 2627, e.Message); }

            // stored procedure with OUTPUT, @@ROWCOUNT, scope_identity(), IDENTITY_INSERT, IF
            Exec(c, @"CREATE OR ALTER PROCEDURE [dbo].[InsertHolderClass]  
 (                                             
    @Name [varchar](512),                      
    @Cone [float],                             
    @HolderClassID int OUTPUT                         
 ) AS                                          
 BEGIN                                         
    INSERT INTO HolderClasses                          
    (                                          
        Name,                                 
        Cone                                  
    )                                          
    VALUES                                     
    (                                          
        @Name,                                 
        @Cone                                  
    )                                          
    SELECT @holderClassID = HolderClassID                    
        FROM[dbo].[HolderClasses]                      
        WHERE                                  
            @@ROWCOUNT > 0                     
        AND [HolderClassID] = scope_identity()        
    IF (@Cone = 0 OR @Cone = 2)  
    BEGIN
        SET IDENTITY_INSERT BroachingTools ON      
        INSERT INTO BroachingTools (ToolId, TypeString) VALUES (@HolderClassID + 100, @Name)
        SET IDENTITY_INSERT BroachingTools OFF     
    END
    ELSE
        UPDATE HolderClasses SET Name = Name + '!' WHERE HolderClassID = @HolderClassID
 END");
            using (var cmd = new SqlCommand("InsertHolderClass", c) { CommandType = CommandType.StoredProcedure })
            {
                cmd.Parameters.Add("@Name", SqlDbType.VarChar, 512).Value = "HSK";
                cmd.Parameters.Add("@Cone", SqlDbType.Float).Value = 2.0;
                var outp = cmd.Parameters.Add("@HolderClassID", SqlDbType.Int);
                outp.Direction = ParameterDirection.Output;
                var ret = cmd.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
                ret.Direction = ParameterDirection.ReturnValue;
                int affected = cmd.ExecuteNonQuery();
                Check("procedure OUTPUT parameter", outp.Value is int && (int)outp.Value == 1 && (int)ret.Value == 0, outp.Value + " ret " + ret.Value + " affected " + affected);
                Check("IDENTITY_INSERT inside procedure", Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM BroachingTools WHERE ToolId = 101")) == 1);
                cmd.Parameters["@Cone"].Value = 5.0;
                cmd.Parameters["@Name"].Value = "BT";
                cmd.ExecuteNonQuery();
                Check("ELSE branch", (string)Scalar(c, "SELECT Name FROM HolderClasses WHERE HolderClassID = " + outp.Value) == "BT!", outp.Value);
            }
            using (var cmd = new SqlCommand("dbo.InsertHolderClass", c) { CommandType = CommandType.StoredProcedure })
            {
                cmd.Parameters.Add("@Name", SqlDbType.VarChar, 512).Value = "x";
                try { cmd.ExecuteNonQuery(); Check("missing procedure parameter raises", false); }
                catch (SqlException e) { Check("missing procedure parameter raises", e.Number == 201, e.Message); }
            }

            // sp_executesql with parameters, reader types, NULLs
            using (var cmd = new SqlCommand("SELECT HolderClassID, Name, Cone, CAST(1 AS bit) AS Flag, GETDATE() AS Now FROM HolderClasses WHERE HolderClassID >= @min ORDER BY HolderClassID", c))
            {
                cmd.Parameters.AddWithValue("@min", 0);
                using (var r = cmd.ExecuteReader())
                {
                    int rows = 0; bool typesOk = true, nullOk = false;
                    while (r.Read())
                    {
                        rows++;
                        typesOk &= r.GetFieldType(0) == typeof(int) && r.GetFieldType(1) == typeof(string) && r.GetFieldType(2) == typeof(double) && r.GetFieldType(3) == typeof(bool) && r.GetFieldType(4) == typeof(DateTime);
                        if (r.GetInt32(0) == 0) nullOk = r.IsDBNull(2);
                    }
                    Check("sp_executesql reader", rows == 3 && typesOk && nullOk, rows);
                }
            }
            using (var cmd = new SqlCommand("UPDATE HolderClasses SET Cone = @cone WHERE HolderClassID = @id", c))
            {
                cmd.Parameters.Add("@cone", SqlDbType.Float).Value = 7.5;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = 0;
                Check("ExecuteNonQuery row count", cmd.ExecuteNonQuery() == 1);
            }
            Check("NVARCHAR(MAX)", (string)Scalar(c, "DECLARE @s NVARCHAR(MAX) = REPLICATE(N'x', 5000); SELECT @s") == new string('x', 5000));
            Check("multiple result sets", MultipleResults(c));
            try
            {
                Exec(c, "SELECT * FROM NoSuchTable");
                Check("SqlException on bad SQL", false);
            }
            catch (SqlException e) { Check("SqlException on bad SQL", e.Number == 208, e.Number + " " + e.Message); }
            try
            {
                Exec(c, "SELEC 1");
                Check("SqlException on syntax error", false);
            }
            catch (SqlException e) { Check("SqlException on syntax error", e.Class >= 15, e.Message); }
            Check("connection still usable", Convert.ToInt32(Scalar(c, "SELECT 40 + 2")) == 42);
        }
        SqlConnection.ClearAllPools();
        using (var m = new SqlConnection(server + "Initial Catalog=master;"))
        {
            m.Open();
            Exec(m, "DROP DATABASE StandInTest");
            Check("DROP DATABASE", Scalar(m, "SELECT name FROM sys.databases WHERE name = 'StandInTest'") == null);
        }
    }

    static bool MultipleResults(SqlConnection c)
    {
        using (var cmd = new SqlCommand("SELECT 1 AS a; SELECT 'two' AS b, NULL AS c", c))
        using (var r = cmd.ExecuteReader())
        {
            if (!r.Read() || r.GetInt32(0) != 1) return false;
            if (!r.NextResult() || !r.Read() || r.GetString(0) != "two" || !r.IsDBNull(1)) return false;
            return !r.NextResult();
        }
    }
}
