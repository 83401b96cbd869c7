/*
 * Gathers report data from two sources: the per-user ToolReportInfo.xml file and SQL Server tool
 * tables. ReportDocumentDataSource builds the report header from a form dictionary. ReporterTool's
 * XML accessors reload the file on every call. ToolDictionaryList turns each ToolID listed in the
 * file into one flat dictionary. The Tools row is read first, then the class-specific row is
 * merged in under prefixed keys, then the class, type and unit names and a dimension image are
 * added. Stock locations and the supplier name come last. Every database lookup reads the server
 * config and opens its own connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Linq;
using ToolManager.Database;
using ToolManager;
using ToolManager.Tools;
using System.Data.Common;
using NLog;

namespace TMiQToolReport
{
    /// <summary>
    /// Provides data sources for the report document.
    /// </summary>
    public static class ReportDocumentDataSource
    {
        /// <summary>
        /// Each form value is read with the dictionary indexer, so a missing key throws
        /// KeyNotFoundException before any JobInfo is returned.
        /// </summary>
        public static JobInfo GetJobInfo(Dictionary<string, string> formInfo)
        {
            // The tool list is fetched first, so a failure there also prevents the JobInfo from
            // being built.
            List<Tool> tools = GetToolList();

            return new JobInfo
            {
                Programmer = formInfo["Programmer"],
                TodayDate = DateTime.Now,
                JobNumber = formInfo["JobNumber"],
                PartTitle = formInfo["PartTitle"],
                MachineName = formInfo["MachineName"],
                PartUnits = formInfo["PartUnits"],
                StockDiameter = formInfo["StockDia"],
                StockStickOut = formInfo["StockStickOut"],
                StockType = formInfo["StockType"],
                StockMaterial = formInfo["StockMaterial"],
                StockLength = formInfo["StockLength"],
                StockWidth = formInfo["StockWidth"],
                StockHeight = formInfo["StockHeight"],
                Tools = tools
            };
        }

        private static List<Tool> GetToolList()
        {
            return ToolList.DataListByToolType();
        }

    }


    public static class ReporterTool
    {
        /// <summary>
        /// Reads integer ToolID elements under the root's direct ToolIDs child. The explicit
        /// XElement-to-int conversion throws FormatException on non-integer text. When no ToolIDs
        /// element exists, the result is null rather than an empty list.
        /// </summary>
        private static List<int> ToolIDList()
        {
            // Get only tool list tools

            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());
            var toolIDsElement = xmlDoc.Element("ToolIDs");

            return toolIDsElement?.Elements("ToolID").Select(e => (int)e).ToList();
        }

        /// <summary>
        /// Uses the current user's roaming application data folder and joins the path with a
        /// literal backslash, so the path form is Windows-style.
        /// </summary>
        public static string ToolReportInfoDataFile()
        {
            string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return appDataPath + @"\FendaVo\ToolReportInfo.xml";
        }

        /// <summary>
        /// Builds a fresh SQLServer object on each call and runs ReadFromConfig, then
        /// CheckConnection, before taking the string from NewConnection.
        /// </summary>
        private static string SqlConnectionString()
        {
            SQLServer sqlServer = new SQLServer();
            sqlServer.ReadFromConfig();
            sqlServer.CheckConnection();

            return sqlServer.NewConnection.ConnectionString;
        }

        /// <summary>
        /// PartName, CurrentMachineName and StockType return null when their element is missing.
        /// The accessors below return an empty string instead.
        /// </summary>
        public static string PartName()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            return xmlDoc.Element("PartName")?.Value;
        }

        public static string CurrentMachineName()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            return xmlDoc.Element("MachineName")?.Value;
        }

        public static string StockType()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            return xmlDoc.Element("StockType")?.Value;
        }

        public static string PartUnits()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            return xmlDoc.Element("PartUnits")?.Value ?? "";
        }

        public static string PartMatl()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            return xmlDoc.Element("PartMatl")?.Value ?? "";
        }

        public static string PartMatlAlloy()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            return xmlDoc.Element("PartAlloy")?.Value ?? "";
        }

        public static string PartMatlHardness()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            return xmlDoc.Element("PartHardness")?.Value ?? "";
        }

        public static double StockDia()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            var stockDia = xmlDoc.Element("Diameter")?.Value ?? "0.0";

            return Convert.ToDouble(stockDia);
        }

        public static double StockLength()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            var stockLength = xmlDoc.Element("Length")?.Value ?? "0.0";

            return Convert.ToDouble(stockLength);
        }

        public static double StockWidth()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            var stockWidth = xmlDoc.Element("Width")?.Value ?? "0.0";

            return Convert.ToDouble(stockWidth);
        }

        public static double StockHeight()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            var stockHeight = xmlDoc.Element("Height")?.Value ?? "0.0";

            return Convert.ToDouble(stockHeight);
        }

        public static double StockStickOut()
        {
            XElement xmlDoc = XElement.Load(ToolReportInfoDataFile());

            var StickOut = xmlDoc.Element("StockStickOut")?.Value ?? "0.0";

            return Convert.ToDouble(StickOut);
        }

        /// <summary>
        /// The comparison is exact and case-sensitive, so only "Inch" picks four optional decimals.
        /// For example, 1.23456 formats as "1.2346" for inch and "1.235" otherwise, and 2 formats
        /// as "2.0" in both.
        /// </summary>
        private static string UnitsFmt()
        {
            if (PartUnits() == "Inch")
            {
                return "0.0###";
            }
            else
            {
                return "0.0##";
            }
        }

        /// <summary>
        /// Loads every row of the named table. The adapter opens and closes the connection itself
        /// during Fill, so no explicit Open is needed.
        /// </summary>
        private static DataTable SqlTableToDataTable(string table)
        {
            DataTable dataTable = new DataTable();

            string connectionString = SqlConnectionString();
            string query = $"SELECT * FROM {table}";

            using (SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                using (SqlDataAdapter dataAdapter = new SqlDataAdapter(query, sqlConnection))
                {
                    dataAdapter.Fill(dataTable);
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Reloads the whole Suppliers table on each call. ValueFromDataTable calls it once per
        /// tool.
        /// </summary>
        private static DataTable Suppliers()
        {
            // Get all suppliers
            DataTable dataTable = new DataTable();

            string query = "SELECT * FROM Suppliers";

            using (SqlConnection sqlConnection = new SqlConnection(SqlConnectionString()))
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(query, sqlConnection);
                dataAdapter.Fill(dataTable);
            }
            return dataTable;
        }

        /// <summary>
        /// Returns a LocationName/Quantity table for one tool, with one row per StocksTools entry
        /// for that ToolID. Both source tables load outside the try, so database errors there
        /// propagate to the caller. If an exception occurs inside the try, rows already added stay,
        /// and a "None assigned"/0 row is appended after them.
        /// </summary>
        public static DataTable ToolStockLocAndQty(int tmiqToolId)
        {
            // Get all stocks of the tool
            DataTable dataTable = new DataTable();

            // Add columns to the data table
            dataTable.Columns.Add("LocationName", typeof(string));
            dataTable.Columns.Add("Quantity", typeof(int));

            DataTable stocksTools = SqlTableToDataTable("StocksTools");
            DataTable stocks = SqlTableToDataTable("Stocks");

            try
            {
                #region Get Stock Info
                // ToDictionary throws ArgumentException on a duplicate StockID. That exception
                // lands in the catch below.
                Dictionary<int, string> stockNames = stocks.AsEnumerable()
                    .ToDictionary(row => row.Field<int>("StockID"), row => row.Field<string>("StockName"));

                // Query the DataTable to get the rows with the specified ToolID
                DataRow[] toolsInStock = stocksTools.Select($"ToolID = {tmiqToolId}");

                if (toolsInStock.Length > 0)
                {
                    // Add the query results to the new data table
                    foreach (DataRow r in toolsInStock)
                    {
                        DataRow newRow = dataTable.NewRow();

                        #region get location Name to show at report
                        // The direct int casts throw InvalidCastException if StockID or Quantity
                        // is DBNull, which also falls to the catch.
                        int stockId = (int)r["StockID"];

                        if (stockNames.TryGetValue(stockId, out string stockName))
                        {
                            newRow["LocationName"] = stockName;
                        }
                        else
                        {
                            // A StocksTools row whose StockID has no Stocks entry is kept and
                            // shown as "Unknown Location".
                            newRow["LocationName"] = "Unknown Location";
                        }
                        #endregion
                        newRow["Quantity"] = (int)r["Quantity"];

                        dataTable.Rows.Add(newRow);
                    }
                }
                else
                {
                    // A tool with no stock entries still gets exactly one row, so the report
                    // always has something to show.
                    DataRow noLocationRow = dataTable.NewRow();
                    noLocationRow["LocationName"] = "None assigned";
                    noLocationRow["Quantity"] = 0;
                    dataTable.Rows.Add(noLocationRow);
                }
                #endregion
            }
            catch
            {
                DataRow noLocationRow = dataTable.NewRow();
                noLocationRow["LocationName"] = "None assigned";
                noLocationRow["Quantity"] = 0;
                dataTable.Rows.Add(noLocationRow);
            }

            return dataTable;
        }

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Builds one dictionary per ToolID. AsOrdered keeps the results in file order even though
        /// the lookups run in parallel. Only ToolDictionary is guarded. An exception from the stock
        /// or supplier steps is wrapped by PLINQ in an AggregateException and ends the whole call.
        /// </summary>
        public static List<Dictionary<string, object>> ToolDictionaryList()
        {
            // Gets full dictionary for each TMiQ Tool ID
            List<int> toolIDList = ToolIDList();
            // Tools are processed in parallel; AsOrdered keeps the order of ToolIDs in the file.
            return toolIDList.AsParallel().AsOrdered().Select(toolID =>
            {
                Dictionary<string, object> toolDict;
                try
                {
                    toolDict = ToolDictionary(toolID);
                }
                catch (Exception ex)
                {                                       
                    _logger.Error($"{ex} ToolID {toolID}");
                    // A failed lookup still yields an entry, with only its ToolID, StockInfo and
                    // Supplier, so the report keeps one item per ToolID.
                    toolDict = new Dictionary<string, object> { ["ToolID"] = toolID };
                }
                // Runs for every tool, including the fallback entry built after a failed lookup.
                DataTable stockLocAndQty = ToolStockLocAndQty(toolID);
                toolDict["StockInfo"] = stockLocAndQty;

                // Example: SupplierID 7 whose Name is "None" becomes "Not defined". A SupplierID
                // with no Suppliers row gets "" from ValueFromDataTable, which is stored as "" and
                // not replaced.
                if (toolDict.TryGetValue("SupplierID", out object supplierIDObj) && supplierIDObj != null && supplierIDObj is not DBNull)
                {
                    int supplierID = Convert.ToInt32(supplierIDObj);
                    string supplierValue = ValueFromDataTable(supplierID, "SupplierID", "Name");
                    toolDict["Supplier"] = supplierValue.Equals("none", StringComparison.OrdinalIgnoreCase)
                        ? "Not defined" : supplierValue;
                }
                else
                {
                    toolDict["Supplier"] = "Not defined";
                }
                return toolDict;

            }).ToList();
        }

        /// <summary>
        /// Always searches the Suppliers table, whatever the key and column names. Returns "" when
        /// no row matches, and also when the column holds DBNull, because DBNull.ToString gives "".
        /// Field&lt;int&gt; throws if the key column is DBNull.
        /// </summary>
        private static string ValueFromDataTable(int key, string keyName, string column)
        {
            DataRow filteredSuppliers = Suppliers().AsEnumerable().
                FirstOrDefault(row => row.Field<int>(keyName) == key);

            return filteredSuppliers?[column].ToString()??"";
        }

        /// <summary>
        /// An unknown ToolID leaves the Tools dictionary empty, so reading ToolClassID throws
        /// KeyNotFoundException, which ToolDictionaryList catches. Each case matches only a boxed
        /// int of equal value. A null or non-int ToolClassID falls through to the mill branch.
        /// </summary>
        private static Dictionary<string, object> ToolDictionary(int toolID)
        {
            // returns Full tools dictionary for a tmiqToolID
            Dictionary<string, object> toolsDictionary = DictionaryFromSqlDatabaseRow("Tools", "ToolID", toolID);

            switch (toolsDictionary["ToolClassID"])
            {
                case (int)ToolClass.MillTool:
                    return MillToolDictionary(toolsDictionary);

                case (int)ToolClass.LatheTool:
                    return TurningToolDictionary(toolsDictionary);

                case (int)ToolClass.BroachingTool:
                    return BroachingToolDictionary(toolsDictionary);

                case (int)ToolClass.Probe:
                    return ProbingToolDictionary(toolsDictionary);
            }
            // If error don't break the tree
            return MillToolDictionary(toolsDictionary);
        }

        /// <summary>
        /// Mutates and returns the caller's dictionary rather than a copy. Each MillTools column
        /// gets a "MillTool" prefix unless its name already contains it. For example, "Diameter"
        /// becomes "MillToolDiameter", "ToolID" becomes "MillToolToolID", and "MillToolShankID"
        /// stays as is.
        /// </summary>
        private static Dictionary<string, object> MillToolDictionary(Dictionary<string, object> AllToolsDictionary)
        {
            Dictionary<string, object> toolsDictionary = AllToolsDictionary;

            var millToolDatabase = DictionaryFromSqlDatabaseRow("MillTools", "ToolID",
                                                                (int)AllToolsDictionary["ToolID"]);
            foreach (var item in millToolDatabase)
            {
                string newKey = item.Key;
                if (!item.Key.Contains("MillTool")) newKey = "MillTool" + item.Key;
                toolsDictionary[newKey] = item.Value;
            }

            // The shank row is read only when a shank ID is present. Its keys get a "MillShank"
            // prefix, so "ShankTypeID" becomes "MillShankShankTypeID" and "MillToolShankID"
            // becomes "MillShankMillToolShankID".
            if (toolsDictionary.ContainsKey("MillToolShankID") && toolsDictionary["MillToolShankID"] != null)
            {
                var millToolShankDatabase = DictionaryFromSqlDatabaseRow("MillToolShanks", "MillToolShankID",
                                                                         (int)toolsDictionary["MillToolShankID"]);
                foreach (var item in millToolShankDatabase)
                {
                    string newKey = item.Key;
                    if (!item.Key.Contains("MillShank")) newKey = "MillShank" + item.Key;
                    toolsDictionary[newKey] = item.Value;
                }
            }
            // Default the shank type to 0 when no shank data was found
            if (!toolsDictionary.ContainsKey("MillShankShankTypeID"))
            {
                // Covers both a tool with no shank ID and a shank row without that column.
                toolsDictionary["MillShankShankTypeID"] = 0;
            }
            // A tool stored without an options flag has no options, as the tool editor reads it;
            // the dimension drawing casts the flag to bool
            if (toolsDictionary.ContainsKey("MillToolHasOptions") && toolsDictionary["MillToolHasOptions"] == null)
            {
                toolsDictionary["MillToolHasOptions"] = false;
            }

            // Names of IDs
            var ToolIDNames = ToolIDParamNames(toolsDictionary);
            foreach (var item in ToolIDNames)
            {
                string newKey = item.Key;
                toolsDictionary[newKey] = item.Value;
            }

            return toolsDictionary;
        }

        /// <summary>
        /// Same mutate-and-merge pattern as the mill branch, using a "LatheTool" prefix. On top of
        /// the merge, it derives an insert width and a hand.
        /// </summary>
        private static Dictionary<string, object> TurningToolDictionary(Dictionary<string, object> AllToolsDictionary)
        {
            Dictionary<string, object> toolsDictionary = AllToolsDictionary;

            var latheToolDatabase = DictionaryFromSqlDatabaseRow("LatheTools", "ToolID",
                                                                (int)AllToolsDictionary["ToolID"]);
            foreach (var item in latheToolDatabase)
            {
                string newKey = item.Key;
                if (!item.Key.Contains("LatheTool")) newKey = "LatheTool" + item.Key;
                toolsDictionary[newKey] = item.Value;
            }
            // Values added into the dictionary
            try
            {
                double tipWidth = toolsDictionary.ContainsKey("LatheToolTipWidth") &&
                                 toolsDictionary["LatheToolTipWidth"] != DBNull.Value
                                 ? Convert.ToDouble(toolsDictionary["LatheToolTipWidth"]) : 0.0;

                double tipOffset = toolsDictionary.ContainsKey("LatheToolTipOffset") &&
                                 toolsDictionary["LatheToolTipOffset"] != DBNull.Value
                                 ? Convert.ToDouble(toolsDictionary["LatheToolTipOffset"]) : 0.0;

                toolsDictionary["LatheToolInsertWidth"] = tipWidth + tipOffset;
            }
            catch (Exception ex)
            {
                // If the calculation fails, the message goes to the console and
                // LatheToolInsertWidth is left unset.
                Console.WriteLine("Error calculating LatheToolInsertWidth: " + ex.Message);
            }

            // The hand is stored only when TurningToolHand returns a non-empty string. A null
            // LatheToolFaceUp makes the bool cast throw, which sends the tool to
            // ToolDictionaryList's fallback.
            if (TurningToolHand(toolsDictionary)!=string.Empty ) toolsDictionary["LatheToolHand"] = TurningToolHand(toolsDictionary);


            var ToolIDNames = ToolIDParamNames(toolsDictionary);
            foreach (var item in ToolIDNames)
            {
                string newKey = item.Key;
                toolsDictionary[newKey] = item.Value;
            }

            return toolsDictionary;
        }

        /// <summary>
        /// Merges the BroachingTools row with a "Broach" prefix and derives no extra values.
        /// </summary>
        private static Dictionary<string, object> BroachingToolDictionary(Dictionary<string, object> AllToolsDictionary)
        {
            Dictionary<string, object> toolsDictionary = AllToolsDictionary;

            var broachToolDatabase = DictionaryFromSqlDatabaseRow("BroachingTools", "ToolID",
                                                                (int)AllToolsDictionary["ToolID"]);
            foreach (var item in broachToolDatabase)
            {
                string newKey = item.Key;
                if (!item.Key.Contains("Broach")) newKey = "Broach" + item.Key;
                toolsDictionary[newKey] = item.Value;
            }
            var ToolIDNames = ToolIDParamNames(toolsDictionary);
            foreach (var item in ToolIDNames)
            {
                string newKey = item.Key;
                toolsDictionary[newKey] = item.Value;
            }

            return toolsDictionary;
        }

        /// <summary>
        /// Merges the ProbeTools row with a "Probe" prefix and derives no extra values.
        /// </summary>
        private static Dictionary<string, object> ProbingToolDictionary(Dictionary<string, object> AllToolsDictionary)
        {
            Dictionary<string, object> toolsDictionary = AllToolsDictionary;

            var probeToolDatabase = DictionaryFromSqlDatabaseRow("ProbeTools", "ToolID",
                                                                (int)AllToolsDictionary["ToolID"]);
            foreach (var item in probeToolDatabase)
            {
                string newKey = item.Key;
                if (!item.Key.Contains("Probe")) newKey = "Probe" + item.Key;
                toolsDictionary[newKey] = item.Value;
            }
            var ToolIDNames = ToolIDParamNames(toolsDictionary);
            foreach (var item in ToolIDNames)
            {
                string newKey = item.Key;
                toolsDictionary[newKey] = item.Value;
            }

            return toolsDictionary;
        }

        /// <summary>
        /// Returns a separate four-entry dictionary that the callers copy into the tool dictionary.
        /// Each name costs one database query. A null ID or a missing name row throws, and that
        /// exception propagates. Only image generation is guarded, and it falls back to "".
        /// </summary>
        private static Dictionary<string, object> ToolIDParamNames(Dictionary<string, object> toolDictionary)
        {
            // return names from TMiQ Tool Types, Classes, Units
            Dictionary<string, object> toolDict = new Dictionary<string, object>(4);

            toolDict["ToolClassName"] = ToolClassName((int)toolDictionary["ToolClassID"]);
            toolDict["ToolTypeName"] = ToolTypeName((int)toolDictionary["ToolTypeID"]);
            toolDict["ToolUnitsName"] = ToolUnitsName((int)toolDictionary["ToolUnitID"]);

            // Get image files
            try
            {
                toolDict["ToolDimImage"] = ReportToolDimensionImage.GenerateToolDimImage(toolDictionary);
            }
            catch (Exception)
            {
                toolDict["ToolDimImage"] = "";
            }

            return toolDict;
        }

        /// <summary>
        /// A ToolTypeID with no row leaves the dictionary empty, so reading "Name" throws
        /// KeyNotFoundException. ToolClassName and ToolUnitsName behave the same way.
        /// </summary>
        private static string ToolTypeName(int toolTypeID)
        {
            var typesDictionary = DictionaryFromSqlDatabaseRow("ToolTypes", "ToolTypeID", toolTypeID);
            return (string)typesDictionary["Name"];
        }

        private static string ToolClassName(int toolClassID)
        {
            var classDictionary = DictionaryFromSqlDatabaseRow("ToolClasses", "ToolClassID", toolClassID);
            return (string)classDictionary["Name"];
        }

        private static string ToolUnitsName(int toolUnitsID)
        {
            var unitsDictionary = DictionaryFromSqlDatabaseRow("ToolUnits", "ToolUnitID", toolUnitsID);
            return (string)unitsDictionary["Name"];
        }


        /// <summary>
        /// Returns the first row matching the key as column name to value, with database nulls
        /// stored as null. No matching row, or any exception (which is logged), gives an empty
        /// dictionary. Callers then see missing keys rather than an error.
        /// </summary>
        private static Dictionary<string, object> DictionaryFromSqlDatabaseRow(string tableName, string key,
                                                                               int keyValue)
        {
            // return database table row filtered by table, key and key value

            SQLServer sqlServer = new SQLServer();
            try
            {
                sqlServer.ReadFromConfig();
                sqlServer.CheckConnection();
                string connectionString = sqlServer.NewConnection.ConnectionString;

                // The table and column names are placed into the SQL text, while the key value is
                // passed as a parameter.
                string query = $"SELECT * FROM {tableName} WHERE {key} = @keyValue";

                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (SqlCommand command = new SqlCommand(query, connection))
                    {
                        command.Parameters.AddWithValue("@keyValue", keyValue);

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Only the first matching row is read; any further rows are ignored.
                            if (!reader.Read())
                                return new Dictionary<string, object>();

                            int fieldCount = reader.FieldCount;
                            var dictionary = new Dictionary<string, object>(fieldCount);

                            for (int i = 0; i < fieldCount; i++)
                            {
                                var value = reader.IsDBNull(i) ? null : reader.GetValue(i);
                                dictionary.Add(reader.GetName(i), value);
                            }

                            return dictionary;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Unlike DictionaryFromSqlDatabaseRow, this keeps DBNull values as they are. It throws
        /// unless the table has exactly one row.
        /// </summary>
        private static Dictionary<string, object> ConvertDataTableRowToDictionary(DataTable dt)
        {
            if (dt == null) throw new ArgumentNullException(nameof(dt));
            if (dt.Rows.Count != 1) throw new InvalidOperationException("The DataTable must contain exactly one row.");

            var row = dt.Rows[0];
            var columns = dt.Columns;
            int columnCount = columns.Count;

            var dictionary = new Dictionary<string, object>(columnCount);

            for (int i = 0; i < columnCount; i++)
            {
                dictionary.Add(columns[i].ColumnName, row[i]);
            }

            return dictionary;
        }

        /// <summary>
        /// Returns "" for any tool that is not a lathe tool. For face-up tools, VQ1, VQ3, HQ3 and
        /// HQ4 give "Right" and every other orientation gives "Left". Face-down tools reverse this:
        /// VQ1 face up is "Right" and face down is "Left". Any other orientation face down is
        /// "Right".
        /// </summary>
        private static string TurningToolHand(Dictionary<string, object> dict)
        {
            // Find the tool hand from Orientation ID, if the tool is face up then hand is opposite to orientation
            string toolHand = string.Empty;
            if (Convert.ToInt32(dict["ToolClassID"]) == (int)ToolClass.LatheTool)
            {
                if ((bool)dict["LatheToolFaceUp"])
                {
                    switch (Convert.ToInt32(dict["LatheToolOrientationID"]))
                    {
                        case (int)LatheToolOrientation.VQ1:
                        case (int)LatheToolOrientation.VQ3:
                        case (int)LatheToolOrientation.HQ3:
                        case (int)LatheToolOrientation.HQ4:
                            toolHand = "Right";
                            break;
                        default:
                            toolHand = "Left";
                            break;
                    }
                }
                else
                {
                    switch (Convert.ToInt32(dict["LatheToolOrientationID"]))
                    {
                        case (int)LatheToolOrientation.VQ1:
                        case (int)LatheToolOrientation.VQ3:
                        case (int)LatheToolOrientation.HQ3:
                        case (int)LatheToolOrientation.HQ4:
                            toolHand = "Left";
                            break;
                        default:
                            toolHand = "Right";
                            break;
                    }
                }
            }
            return toolHand;
        }


    }
}
