/*
 * Writes every backup table of the SQL Server database into one XML file and restores such a file
 * into a freshly recreated database. BackupDatabase writes a Backup root carrying the application
 * version, then one schema-plus-rows block per table. RestoreDatabase first converts files whose
 * version starts below 2. It then renumbers key values by row position through the static
 * xmlTableId map that BuildDictionary fills and ReplaceForeignKeys applies to the file text. After
 * that it reads all tables, recreates the database and inserts each table through generated IF NOT
 * EXISTS scripts. Tool rows are split into Tools, MillTools, LatheTools and ProbeTools.
 */
using System;
using System.Globalization;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using NLog;
using ToolManager.Tools;

namespace ToolManager.Database
{
	public static class Backup
	{
        // Merkt sich die XML PK´s und wo sie im DatenSet stehen
        private static Dictionary<string, Dictionary<int, int>> xmlTableId = null;

    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Opens the connection and writes the XML by hand around the per-table blocks, so every
		/// table becomes one child element of Backup; RestoreDatabase and BuildDictionary later
		/// find those children at depth 1. On any failure the connection is closed, the message is
		/// logged and the exception is rethrown to the caller.
		/// </summary>
		public static void BackupDatabase(string path)
		{
			try
			{
				SQLServerConnection.Connection.OpenConnection();

                StreamWriter fs = new StreamWriter(path);
                fs.WriteLine("<?xml version=\"1.0\" standalone=\"yes\"?>");
                // IsOldBackupFile reads this attribute back. It splits the value on dots and
                // treats a first number below 2 as an old file.
                fs.WriteLine("<Backup ver=\"" + Application.Version + "\">");

                foreach (Tables.Table t in SQLServerConnection.Connection.TablesForBackup)
                {
                    // GetDataSetForBackup fills a new DataSet holding a single table named t.Name,
                    // so Tables[0] is that table, and WriteSchema stores its name and column types
                    // for ReadXml on restore.
                    System.Data.DataSet ds = GetDataSetForBackup(t.CreateSelectCommand, t.Name);
				ds.Tables[ 0 ].WriteXml(fs, XmlWriteMode.WriteSchema);
                    fs.WriteLine();
                }
                fs.Write("</Backup>");

				fs.Close();
				SQLServerConnection.Connection.CloseConnection();
			}
			catch (Exception ex)
			{
				SQLServerConnection.Connection.CloseConnection();
				LogError("BackupDatabase(" + path + "): " + ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Returns true when the whole file was read and inserted, and false when anything inside
		/// the try block fails; those failures are logged rather than thrown. The old-file
		/// conversion runs before the try block.
		/// </summary>
		public static bool RestoreDatabase(string path)
		{
      // The converted file's path replaces the given one from here on, so the key scan, the read
      // and the error message all use the converted file.
      if(IsOldBackupFile(path))
        path = BackupConversion.ConvertOldBackupFile(path);

			// to read the driver data types from xml
			XmlReader reader = null;
      XmlReader reader2 = null;
			UnicodeEncoding encoding = new UnicodeEncoding();

			try
			{
				// One refresh is tried when there is no connection; the second check decides
				// whether the restore can go on.
				if(SQLServerConnection.Connection == null)
				{
          SQLServerConnection.RefreshConnection();
				}

				if(SQLServerConnection.Connection == null)
				{
					LogError("RestoreDatabase failed: SQLServerConnection.Connection is null.");
					_logger.Error("Connection == null");
					return false;
				}

                // Every known key value in the returned text is already replaced by its row index,
                // so the tables read below hold the new numbers that the inserts keep.
                string xmlString = ReplaceForeignKeys(path);
                reader2 = XmlReader.Create(new StringReader(xmlString));               
 
                // Every table of the file is read before the database is recreated, so a file that
                // cannot be read leaves the database as it was.
                List<DataTable> tables = new List<DataTable>();

                // read the backup file.
                while (reader2.Read())
                {
                    // Depth 1 elements are the per-table blocks written by BackupDatabase.
                    // ReadInnerXml moves the reader past the element, so the next Read continues
                    // with the following table.
                    if (reader2.Depth == 1 && reader2.NodeType == XmlNodeType.Element)
                    {
                        // The inner XML holds the schema and the rows; wrapping it in one root
                        // gives DataTable.ReadXml a document it can read, and the table name comes
                        // from the schema.
                        string xmlNode = "<NewDataSet>" + reader2.ReadInnerXml() + "</NewDataSet>";

                        byte[] xmlArray = encoding.GetBytes(xmlNode); // copy the Data into a byte array to read it with XmlReader
                        using (MemoryStream ms = new MemoryStream(xmlArray))
                        {
                            reader = XmlReader.Create(ms);
                            // read the data table from the file
                            DataTable dt = new DataTable();
                            dt.ReadXml(reader);
                            reader.Close();
                            reader = null;
                            tables.Add(dt);
                        }
                    }                    
                }

				// The database is recreated once the file is read, so every insert below goes into
				// empty tables unless an earlier table in the file already filled them.
				SQLServerConnection.Connection.RecreateDatabase();

                // MillTools rows refer to their shanks, which follow the tools in the file, so the
                // tools are held back until the shanks are in.
                DataTable toolTable = null;

                // Tables are inserted in file order; only Tools is moved, and only the two
                // favorite link tables use their own loaders.
                foreach (DataTable dt in tables)
                {
                    string tabName = dt.TableName;
                    // A table with no name cannot be matched to a database table, so it is logged
                    // and left out rather than failing the restore.
                    if (string.IsNullOrEmpty(tabName))
                    {
                        LogError("RestoreDatabase warning: Skipped DataTable with empty TableName.");
                        continue;
                    }

                    if (tabName == "Tools")
                    {
                        toolTable = dt;
                    }
                    else if (tabName == "ToolsToolFavorites")
                    {
                        LoadToolsToolFavoritesTable(dt);
                    }
                    else if (tabName == "HoldersHolderFavorites")
                    {
                        LoadHoldersHolderFavoritesTable(dt);
                    }
                    else
                    {
                        LoadTable(dt);
                        // Example: for the file order Tools, Holders, MillToolShanks, the tools
                        // are held back, Holders and the shanks are loaded, and then the tools.
                        // Clearing toolTable keeps the check after the loop from loading them a
                        // second time.
                        if (tabName == "MillToolShanks" && toolTable != null)
                        {
                            LoadToolTables(toolTable);
                            toolTable = null;
                        }
                    }
                }

                // When no MillToolShanks table came after the tools, the tools are still loaded,
                // after every other table.
                if (toolTable != null)
                    LoadToolTables(toolTable);

                if (reader2 != null)
                {
                    reader2.Close();
                    reader2 = null;
                }

                SQLServerConnection.Connection.CheckDatabase(true);
                return true;
			}
			catch(Exception ex)
			{
                // The per-table reader is set to null after each normal close, so only a reader
                // left open by a failed ReadXml is closed here. The connection is closed only on
                // this failure path.
                if (reader != null)
                {
                    reader.Close();
                }
                if (reader2 != null)
                {
                    reader2.Close();
                    reader2 = null;
                }
				if(SQLServerConnection.Connection != null) SQLServerConnection.Connection.CloseConnection();

                LogError(string.Format("RestoreDatabase({0}) failed: {1}", path, ex));
                return false;
			}
        }

    private static void LogError(string error)
    {
      _logger.Error(error);
    }

    /// <summary>
    /// Runs the given select command through a new adapter and stores the result as a table named
    /// name in a new DataSet.
    /// </summary>
    public static DataSet GetDataSetForBackup(SqlCommand command, string name)
    {
      SqlDataAdapter da = new SqlDataAdapter();
      da.SelectCommand = command;
      DataSet ds = new DataSet();
      da.Fill(ds, name);
      return ds;
    }

    /// <summary>
    /// Replaces each old key written as &lt;Column&gt;old&lt;/Column&gt; with its row index in that
    /// table. Example: a HolderID of 17 in row 0 becomes 0 in Holders and in every other table that
    /// has a HolderID element. Each key column is replaced in a single pass, so a new value is
    /// never replaced again.
    /// </summary>
    private static string ReplaceForeignKeys(string path)
    {
       // BuildDictionary has to run first because it replaces xmlTableId, which the loop below
       // reads. The file is read twice: once as XML for the keys and once as plain text for the
       // replacement.
       BuildDictionary(path); 
       StreamReader sr = new StreamReader(path);
       string xmlString = sr.ReadToEnd();
       sr.Close();

        foreach (string tabname in xmlTableId.Keys)
        {             
            Dictionary<int, int> dic;
            if (xmlTableId.TryGetValue(tabname, out dic))
            {
                // Only a bare element with an optional minus and digits matches, for example
                // <ToolID>42</ToolID>; an element with attributes or surrounding whitespace is not
                // touched.
                string pattern = "<" + Regex.Escape(tabname) + ">(-?[0-9]+)</" + Regex.Escape(tabname) + ">";
                xmlString = Regex.Replace(xmlString, pattern, m =>
                {
                    int oldPk;
                    int newPk;
                    string text = m.Groups[1].Value;
                    // Only the plain form of a number is replaced. For example, 007, +5, a value
                    // too large for an int, or a key missing from the map all stay as written.
                    if (int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out oldPk)
                        && oldPk.ToString() == text && dic.TryGetValue(oldPk, out newPk))
                    {
                        // Build the replacement String
                        return "<" + tabname + ">" + newPk.ToString() + "</" + tabname + ">";
                    }
                    return m.Value;
                });
            }        
        }
        return xmlString;
    }

    /// <summary>
    /// Reads every table block of the file into one DataSet, the same way RestoreDatabase does, and
    /// then maps the key column of each listed table. An error while scanning is logged, and the
    /// tables read up to that point are still mapped.
    /// </summary>
    private static void BuildDictionary(string path)
    {
        // Dictionary to remember which table needs which PK changed
        
        xmlTableId = new Dictionary<string, Dictionary<int, int>>();
        XmlReader reader = XmlReader.Create(path);
        DataSet xmlData = new DataSet();
        try
        {
            //Scan the SK´s and remember their position in the dataset
            while (reader.Read())
            {
                if (reader.Depth == 1 && reader.NodeType == XmlNodeType.Element)
                {
                    string xmlNode = "<NewDataSet>" + reader.ReadInnerXml() + "</NewDataSet>";
                    UnicodeEncoding encoding = new UnicodeEncoding();
                    byte[] xmlArray = encoding.GetBytes(xmlNode); // copy the Data into a byte array to read it with XmlReader
                    MemoryStream ms = new MemoryStream();
                    ms.Write(xmlArray, 0, xmlArray.Length);
                    ms.Seek(0, SeekOrigin.Begin);

                    XmlReader rd = XmlReader.Create(ms);
                    // read the data table from the file
                    DataTable dt = new DataTable();
                    dt.ReadXml(rd);
                    // Two blocks with the same table name make this Add throw, which ends the scan
                    // through the catch below.
                    xmlData.Tables.Add(dt);
                    rd.Close();
                }                                
            }
        }
        catch (Exception x)
        {
            _logger.Error(x);
            reader.Close();
        }


        // The calls run in this order inside one empty catch. A missing table, a null key or a
        // duplicate key value throws and ends the list at that point. Key columns after it get no
        // map and keep their old values in the file.
        try
        {            
           
           AddToDictionary("HolderClassID", xmlData.Tables[Tables.HolderClasses.TableName]);
           AddToDictionary("HolderID", xmlData.Tables[Tables.Holders.TableName]);
           AddToDictionary("HolderFavoriteID", xmlData.Tables[Tables.HolderFavorites.TableName]);
           AddToDictionary("SupplierID", xmlData.Tables[Tables.Supplier.TableName]);
           AddToDictionary("MillToolShankID", xmlData.Tables[Tables.MillToolShanks.TableName]);
           AddToDictionary("ToolID", xmlData.Tables[Tables.Tools.TableName]);
           AddToDictionary("ToolFavoriteID", xmlData.Tables[Tables.ToolFavorites.TableName]);
           AddToDictionary("FixtureID", xmlData.Tables[Tables.Fixtures.TableName]);
           AddToDictionary("FixtureFavoriteID", xmlData.Tables[Tables.FixtureFavorites.TableName]);
           AddToDictionary("FixtureAssemblyID", xmlData.Tables[Tables.FixtureAssemblies.TableName]);
           AddToDictionary("FixtureAssemblyFavoriteID", xmlData.Tables[Tables.FixtureAssemblyFavorites.TableName]);
        }
        catch (Exception)
        {
        }
            
    }

    /// <summary>
    /// Maps each value of column ID to the index of its row. Example: HolderID values 17, 4 and 9
    /// give 17→0, 4→1 and 9→2, and every HolderID element in the file then takes the new number. A
    /// value that appears twice makes Add throw.
    /// </summary>
    private static void AddToDictionary(string ID, DataTable dt)
    {
        // Remember all PK value changes in tables
        Dictionary<int, int> dic = new Dictionary<int, int>();
      for (int i = 0; i < dt.Rows.Count; i++)
      {
        dic.Add(Convert.ToInt32(dt.Rows[i][ID]), i);
      }
      xmlTableId.Add(ID, dic);
    }
        
    /// <summary>
    /// Reads up to the root element, splits its first attribute on dots and converts every part.
    /// Example: "1.9.3" gives 1, so the file counts as old, while "2.0" does not. A read or parse
    /// error, or a root without attributes, yields false, so the file is restored as it is.
    /// </summary>
    private static bool IsOldBackupFile(string path)
    {        
      XmlReader reader = null;
      try
      {
        reader = XmlReader.Create(path);
        while (reader.Read())
        {
          // Zu analysierender Knoten gefunden?
          if (reader.Depth == 0 && reader.HasAttributes && reader.Name.ToLower() == "backup")
          {
            string[] text = reader.GetAttribute(0).Split('.');
            int[] val = new int[text.Length];
            for (int i = 0; i < val.Length; i++ ) val[i] = Convert.ToInt16(text[i]);
            if( val[0] < 2)
            {
              reader.Close();
              return true;
            }
              reader.Close();
              return false;
          }
        }
      }
      catch (Exception x)
      {
        _logger.Error(x);
        if (reader != null)
          reader.Close();
      }
      return false;
    }
 
    /// <summary>
    /// Inserts one table, turning on IDENTITY_INSERT when the table has an identity column so the
    /// renumbered keys are kept. Errors are logged and rethrown, so the restore returns false.
    /// </summary>
    private static void LoadTable(DataTable dt)
    {
      try
      {
        // Check if the table contains an indentity property
        StringBuilder identityStr = new StringBuilder();
        // Lists the columns of this table that have the identity property; one row is enough to
        // switch on IDENTITY_INSERT. Quotes in the name are doubled so that the name stays inside
        // the literal.
        identityStr.AppendLine("SELECT COLUMN_NAME                 ");
        identityStr.AppendLine("  FROM INFORMATION_SCHEMA.COLUMNS  ");
        identityStr.AppendLine("  WHERE TABLE_NAME = '" + dt.TableName.Replace("'", "''") + "' ");
        identityStr.AppendLine("    AND COLUMNPROPERTY(OBJECT_ID(TABLE_NAME), COLUMN_NAME, 'IsIdentity') = 1;");
                
        DataTable dtIdentitiy = SQLServerConnection.Connection.GetDataTable(identityStr.ToString(), "Identity");
        bool identity = (dtIdentitiy.Rows.Count > 0);

        // Checked ob PK vorhanden ist. Wenn ja, kommt der Eintrag schon vor und muss nicht eingetragen werden
        string insertStr = GenerateInsertScript(dt, identity);
                
        SQLServerConnection.Connection.ExecuteNonQuery(insertStr);
      }
      catch (Exception x)
      {
        Console.WriteLine(x.Message);
        _logger.Error(x);
        throw;
      }
    }

    /// <summary>
    /// Builds one batch in which each pair is inserted only if it is not already there, so a pair
    /// that appears twice in the file or already exists goes in once. Missing columns are logged
    /// and the table is skipped without an error. A row with a null or non-numeric value is
    /// skipped. The IDs are ints and so go into the SQL text unquoted.
    /// </summary>
    private static void LoadToolsToolFavoritesTable(DataTable dt)
    {
        try
        {
            if (dt == null || dt.Rows.Count == 0)
                return;

            if (!dt.Columns.Contains("ToolID") || !dt.Columns.Contains("ToolFavoriteID"))
            {
                _logger.Error("LoadToolsToolFavoritesTable: required columns missing (ToolID, ToolFavoriteID).");
                return;
            }

            StringBuilder sb = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                // Skip rows with nulls
                if (row.IsNull("ToolID") || row.IsNull("ToolFavoriteID"))
                    continue;

                int toolId;
                int favId;
                try
                {
                    toolId = Convert.ToInt32(row["ToolID"]);
                    favId = Convert.ToInt32(row["ToolFavoriteID"]);
                }
                catch (Exception exConv)
                {
                    _logger.Error(exConv, "LoadToolsToolFavoritesTable: invalid numeric values.");
                    continue;
                }

                sb.AppendLine($"IF NOT EXISTS (SELECT 1 FROM ToolsToolFavorites WHERE ToolID = {toolId} AND ToolFavoriteID = {favId})");
                sb.AppendLine("BEGIN");
                sb.AppendLine($"    INSERT INTO ToolsToolFavorites ([ToolID], [ToolFavoriteID]) VALUES ({toolId}, {favId});");
                sb.AppendLine("END");
            }

            // An empty batch is not sent, for example when every row was skipped.
            if (sb.Length > 0)
            {
                SQLServerConnection.Connection.ExecuteNonQuery(sb.ToString());
            }
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "LoadToolsToolFavoritesTable failed.");
            // weiter werfen, damit der Restore weiter ggf. fehlschlägt / weiterverarbeitet wird
            throw;
        }
    }

    /// <summary>
    /// Works the same way as LoadToolsToolFavoritesTable for holder pairs. The insert lists its
    /// columns in a different order, but the values match them by name.
    /// </summary>
    private static void LoadHoldersHolderFavoritesTable(DataTable dt)
    {
      try
      {
        if (dt == null || dt.Rows.Count == 0) return;
        if (!dt.Columns.Contains("HolderID") || !dt.Columns.Contains("HolderFavoriteID"))
        {
          _logger.Error("LoadHoldersHolderFavoritesTable: required columns missing (HolderID, HolderFavoriteID).");
          return;
        }
        StringBuilder sb = new StringBuilder();
        foreach (DataRow row in dt.Rows)
        {
          int holderId, holderFavId;
          if (row.IsNull("HolderID") || row.IsNull("HolderFavoriteID")) continue;
          try
          {
            holderId = Convert.ToInt32(row["HolderID"]);
            holderFavId = Convert.ToInt32(row["HolderFavoriteID"]);
          }          
          catch (Exception exConv)
          {
            _logger.Error(exConv, "LoadHoldersHolderFavoritesTable: invalid numeric values.");
            continue;
          }
          // Check if exists
          sb.AppendLine($"IF NOT EXISTS (SELECT 1 FROM HoldersHolderFavorites WHERE HolderID = {holderId} AND HolderFavoriteID = {holderFavId})");
          sb.AppendLine("BEGIN");
          sb.AppendLine($"    INSERT INTO HoldersHolderFavorites ([HolderFavoriteID], [HolderID]) VALUES ({holderFavId}, {holderId});");
          sb.AppendLine("END");
        }
        if (sb.Length > 0)
        {
          SQLServerConnection.Connection.ExecuteNonQuery(sb.ToString());
        }
      }
      catch (Exception ex)
      {
        _logger.Error(ex, "LoadHoldersHolderFavoritesTable failed.");
        throw;
      }
    }

    /// <summary>
    /// Reads the four destination tables only to get their columns and any rows already present. It
    /// copies each source row's columns with matching names into a new Tools row and into the one
    /// class table that fits its ToolClassID. LoadTable then inserts everything; rows that were
    /// already present are skipped by their key check.
    /// </summary>
    private static void LoadToolTables(DataTable dt)
    {

      DataColumnCollection toolColumns = dt.Columns;
                        
      // Destination tables
      DataTable targetTool = SQLServerConnection.Connection.GetDataTable("SELECT * FROM Tools", "Tools");
      DataTable targetMill = SQLServerConnection.Connection.GetDataTable("SELECT * FROM MillTools", "MillTools");
      DataTable targetLathe = SQLServerConnection.Connection.GetDataTable("SELECT * FROM LatheTools", "LatheTools");
      DataTable targetProbe = SQLServerConnection.Connection.GetDataTable("SELECT * FROM ProbeTools", "ProbeTools");

      foreach (DataRow row in dt.Rows)
      {
        // This parse sits outside the per-table try blocks, so a missing or non-numeric
        // ToolClassID ends the whole method and the restore fails.
        int classType = int.Parse(row["ToolClassID"].ToString());

        //copy the tool data
        try
        {
          DataRow drTool = targetTool.NewRow();
          foreach (System.Data.DataColumn c in targetTool.Columns)
          {
            string columnName = c.ColumnName;
            if (toolColumns.Contains(columnName))
            {
              object value = row[columnName];
              drTool[columnName] = value;
            }
          }
          targetTool.Rows.Add(drTool);

        }
        catch (Exception ex)
        {
          Console.WriteLine(ex.Message);
          _logger.Error(ex);
          // Trotzdem weiter copy andere Tools
        }
        // copy mill data
        try
        {
          // Mill and broaching tools both get a MillTools row; a class matching none of the checks
          // gets only its Tools row.
          if (classType == (int)ToolClass.MillTool || classType == (int)ToolClass.BroachingTool) // mill
          {
            DataRow drMill = targetMill.NewRow();
            foreach (System.Data.DataColumn c in targetMill.Columns)
            {
              string columnName = c.ColumnName;
              if (toolColumns.Contains(columnName))
              {
                object value = row[columnName];
                drMill[columnName] = value;
              }
            }
            targetMill.Rows.Add(drMill);
          }
        }
        catch (Exception ex)
        {
          Console.WriteLine(ex.Message);
          _logger.Error(ex);
          // Trotzdem weiter copy andere Tools
        }
        // copy lathe data
        try
        {
          if (classType == (int)ToolClass.LatheTool) // lathe
          {
            DataRow drLathe = targetLathe.NewRow();
            foreach (System.Data.DataColumn c in targetLathe.Columns)
            {
              // GetTools returns TipRadius, Length, Pitch and ThreadsPerInch twice; the lathe's
              // values are the second copies, read back as TipRadius1, Length1 and so on.
              string columnName = c.ColumnName != "ToolID" && toolColumns.Contains(c.ColumnName + "1") ? c.ColumnName + "1" : c.ColumnName;
              if (toolColumns.Contains(columnName))
              {
                object value = row[columnName];
                drLathe[c.ColumnName] = value;
              }
            }
            targetLathe.Rows.Add(drLathe);
          }
        }
        catch (Exception ex)
        {
          Console.WriteLine(ex.Message);
          _logger.Error(ex);
          // Trotzdem weiter copy andere Tools
        }
        // copy probe data
        try
        {
          if (classType == (int)ToolClass.Probe) // probe
          {
            DataRow drProbe = targetProbe.NewRow();
            foreach (System.Data.DataColumn c in targetProbe.Columns)
            {
              string columnName = c.ColumnName;
              if (toolColumns.Contains(columnName))
              {
                object value = row[columnName];
                drProbe[columnName] = value;
              }
            }
            targetProbe.Rows.Add(drProbe);
          }
        }
        catch (Exception ex)
        {
          Console.WriteLine(ex.Message);
          _logger.Error(ex);
          // Trotzdem weiter copy andere Tools
        }
      }

      // add the data to the tool manager db tables
      LoadTable(targetTool);
      // The class tables are inserted after Tools, and each of their rows carries the ToolID
      // copied from the same source row.
      LoadTable(targetMill);
      LoadTable(targetLathe);
      LoadTable(targetProbe);
    }

    /// <summary>
    /// Renders the whole table as one script of literal values. IDENTITY_INSERT is switched on
    /// around it when needed, and each row goes inside an IF NOT EXISTS test on the first column,
    /// or on the first two columns for link tables.
    /// </summary>
    private static string GenerateInsertScript(DataTable table, bool isIdentity)
    {
      var invariant = CultureInfo.InvariantCulture;
      StringBuilder script = new StringBuilder();
      //check for identity insert
      string tableName = QuoteIdentifier(table.TableName);
      if (isIdentity) script.AppendLine("SET IDENTITY_INSERT " + tableName + " ON;");

      foreach (DataRow row in table.Rows)
      {
        StringBuilder columns = new StringBuilder();
        StringBuilder values = new StringBuilder();

        foreach (DataColumn col in table.Columns)
        {
          // Diameter in MillTools und Tools gefunden -> Tabelleninhalt wird auch nach DB geschrieben
          if (table.TableName == "MillTools" && col.ColumnName == "Diameter")
          {
            continue;
          }

          if (columns.Length > 0)
          {
            columns.Append(", ");
            values.Append(", ");
          }

          columns.Append(QuoteIdentifier(col.ColumnName));

          object val = row[col];
          string valStr;
          if (val == DBNull.Value)
          {
            valStr = "NULL";
          }
          else if (val is bool)
          {
            // Booleans become 1 or 0 for bit columns.
            valStr = (bool)val ? "1" : "0";
          }
          else if (val is string)
          {
            // Quotes inside strings are doubled so the literal stays closed.
            valStr = "'" + ((string)val).Replace("'", "''") + "'";
          }
          else if (val is DateTime)
          {
            // ISO 8601 invariant format
            valStr = "'" + ((DateTime)val).ToString("yyyy-MM-ddTHH:mm:ss.fffffff", invariant) + "'";
          }
          else if (val is IFormattable)
          {
            // Use invariant formatting for numeric types
            valStr = ((IFormattable)val).ToString(null, invariant);
          }
          else
          {
            valStr = "'" + val.ToString().Replace("'", "''") + "'";
          }

          // Invariant formatting keeps 2.5 as 2.5 under a culture that writes a decimal comma.
          values.Append(valStr);
        }

        // PK Check for primaries
        object pkVal = row[table.Columns[0]];
        string pkStr;
        // The first column is taken as the key; numbers go in unquoted and anything else quoted.
        // Example: a StocksTools row (3, 12, 5) is tested with [StockID] = 3 AND [ToolID] = 12.
        if (pkVal is IFormattable)
        {
          pkStr = ((IFormattable)pkVal).ToString(null, invariant);
        }
        else
        {
          pkStr = "'" + pkVal.ToString().Replace("'", "''") + "'";
        }


        // A link table (no identity, two ID columns first, e.g. StocksTools) is keyed on both.
        if (!isIdentity && table.Columns.Count > 1 && table.Columns[1].ColumnName.EndsWith("ID", StringComparison.OrdinalIgnoreCase) && row[1] is IFormattable)
          pkStr += " AND " + QuoteIdentifier(table.Columns[1].ColumnName) + " = " + ((IFormattable)row[1]).ToString(null, invariant);

        //generate the insert command
        script.AppendLine("IF NOT EXISTS (SELECT 1 FROM " + tableName + " WHERE " + QuoteIdentifier(table.Columns[0].ColumnName) + " = " + pkStr + ")");
        script.AppendLine("BEGIN");
        script.AppendLine($"    INSERT INTO {tableName} ({columns}) VALUES ({values});");
        script.AppendLine("END");

      }

      // SQL Server allows IDENTITY_INSERT on for only one table per session at a time, so it is
      // switched off before the next table's script can switch it on.
      if (isIdentity) script.AppendLine("SET IDENTITY_INSERT " + tableName + " OFF;");

      return script.ToString();
    }

    /// <summary>
    /// Wraps the name in brackets and doubles any closing bracket, for example a]b becomes [a]]b].
    /// </summary>
    private static string QuoteIdentifier(string name)
    {
      return "[" + name.Replace("]", "]]") + "]";
    }

  }
}
