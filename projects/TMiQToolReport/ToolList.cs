/*
 * Builds the rows of a tool report. On first use it loads an XML config from the install
 * directory: an AllTools section gives rows shared by every tool, and one section per tool type
 * adds or replaces rows. DataListByToolType takes the tool records from ReporterTool and picks a
 * section name from each record's ToolClassID. It then gets that type's merged config, cached per
 * type, and ToolParams turns the record into a Tool. The Tool's Row1 to Row15 label and value
 * pairs are filled by each row's ValueType rule. The loaded document and the common rows are
 * shared by all the parallel conversions.
 */
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TMiQToolReport;
using ToolManager.Tools;

namespace TMiQToolReport
{
    public static class ToolList
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Keyed by section name such as "MillingTool". Entries are never removed, and the XML is
        /// read only once, so edits to the file need a restart to show.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Dictionary<string, Dictionary<string, string>>> _configCache = new();
        private static readonly XDocument _xmlDoc;
        private static readonly Dictionary<string, Dictionary<string, string>> _commonConfig;

        /// <summary>
        /// Each section element's children are row keys such as Row1, and each row holds Label,
        /// ValueType and ToolDataField children. An exception here, such as a missing file or a
        /// missing InstDir entry, makes every later use of ToolList throw
        /// TypeInitializationException.
        /// </summary>
        static ToolList()
        {
            string thisPath = ReportFileManager.TMiQIniParams()["InstDir"];
            _xmlDoc = XDocument.Load(Path.Combine(thisPath, @"Report\ToolDataCFG.xml"));
            _commonConfig = new Dictionary<string, Dictionary<string, string>>();
            // Without this section the common config stays empty, and each tool gets only its
            // type's rows.
            var allTools = _xmlDoc.Root.Element("AllTools");
            if (allTools != null)
            {
                foreach (var key in allTools.Elements())
                {
                    var keyName = key.Name.LocalName;
                    var label = new Dictionary<string, string>();
                    foreach (var el in key.Elements())
                    {
                        // If a row repeats a child name, the later value wins. The same holds for
                        // repeated row elements below.
                        label[el.Name.LocalName] = el.Value;
                    }
                    _commonConfig[keyName] = label;
                }
            }
        }

        public static Dictionary<string, Dictionary<string, string>> TableConfigDictionary(string toolType)
        {
            // Under concurrent callers GetOrAdd may run this factory more than once for a type,
            // but only one result is stored. The factory only reads, so the extra runs do no harm.
            return _configCache.GetOrAdd(toolType, type =>
            {
                // The copy constructor copies references, so the inner row dictionaries from
                // AllTools are shared by every cached config.
                var combinedConfig = new Dictionary<string, Dictionary<string, string>>(_commonConfig);
                var thisConfig = _xmlDoc.Root.Element(type);
                if (thisConfig != null)
                {
                    foreach (var key in thisConfig.Elements())
                    {
                        var keyName = key.Name.LocalName;
                        var label = new Dictionary<string, string>();
                        foreach (var el in key.Elements())
                        {
                            label[el.Name.LocalName] = el.Value;
                        }
                        // A row with the same key as an AllTools row replaces it whole, with no
                        // field-level merge. For example, a MillingTool Row3 holding only Label
                        // and ValueType drops the ToolDataField that the AllTools Row3 had.
                        combinedConfig[keyName] = label;
                    }
                }
                return combinedConfig;
            });
        }

        public static List<Tool> DataListByToolType()
        {
            var toolList = ReporterTool.ToolDictionaryList();
            // Tools are converted in parallel, but ToList() keeps the order of the source list
            // because AsOrdered makes the query keep source positions.
            return toolList.AsParallel().AsOrdered().Select(thisToolData =>
            {
                // Any ToolClassID outside 0 to 3, or none (a tool not in the database), uses the
                // "UnknownTool" section. If that element is missing from the XML, the tool gets
                // only the AllTools rows.
                string toolType = (thisToolData.TryGetValue("ToolClassID", out object toolClassID) ? Convert.ToInt32(toolClassID) : -1) switch
                {
                    (int)ToolClass.MillTool => "MillingTool",
                    (int)ToolClass.LatheTool => "TurningTool",
                    (int)ToolClass.BroachingTool => "BroachTool",
                    (int)ToolClass.Probe => "ProbeTool",
                    _ => "UnknownTool"
                };
                var thisConfig = TableConfigDictionary(toolType);
                return ToolParams(thisToolData, thisConfig);
            }).ToList();
        }

        /// <summary>
        /// Runs once per config row, converts the record field named by ToolDataField according to
        /// ValueType, and stores the result in the matching Row property. Inside
        /// DataListByToolType, an exception thrown here reaches the caller of ToList wrapped in an
        /// AggregateException.
        /// </summary>
        private static Tool ToolParams(Dictionary<string, object> toolData, Dictionary<string, Dictionary<string, string>> tableConfig)
        {
            var thisTool = new Tool();
            foreach (var key in tableConfig.Keys)
            {
                // Every row needs Label and ValueType children. A missing one throws
                // KeyNotFoundException.
                var label = tableConfig[key]["Label"];
                var value = "";
                // These are set only inside the loop, so with an empty config ToolID and
                // ToolStockInfo keep Tool's defaults. These three keys must exist in the record.
                thisTool.ToolID = Convert.ToInt32(toolData["ToolID"]);
                thisTool.ToolStockInfo = (DataTable)toolData["StockInfo"];
                thisTool.Supplier = toolData["Supplier"].ToString() ?? "";

                string outVal;
                switch (tableConfig[key]["ValueType"])
                {
                    case "Integer":
                        // Negative values throw OverflowException here, and so do values above
                        // UInt32.MaxValue. The catch then shows the raw value as text, and DBNull
                        // shows as blank.
                        try
                        {
                            // Fractions round half to even: 12.5 gives "12" and 13.5 gives "14". A
                            // non-numeric string raises FormatException, which the filter below
                            // does not catch.
                            outVal = Convert.ToUInt32(toolData[tableConfig[key]["ToolDataField"]]).ToString();
                        }
                        catch (Exception e) when (e is OverflowException || e is InvalidCastException)
                        {
                            outVal = (toolData[tableConfig[key]["ToolDataField"]])?.ToString() ?? "";
                        }
                        break;
                    case "Double":
                        try
                        {
                            // With the "0.0###" format, 3 gives "3.0", 12.5 gives "12.5" and
                            // 0.123456 gives "0.1235".
                            outVal = Convert.ToDouble(toolData[tableConfig[key]["ToolDataField"]]).ToString(DoubleFormat(toolData)) ?? "0.0";
                        }
                        catch
                        {
                            // This bare catch also covers a missing field key and a ToolUnitID
                            // that isn't a boxed int, since both throw inside DoubleFormat or the
                            // indexer.
                            outVal = "0.0";
                        }

                        // Any value that formats to "0.0" counts as unset here, including small
                        // values such as 0.00004, not only an exact zero.
                        if (tableConfig[key]["ToolDataField"] == "LatheToolHolderDataShankSize" && outVal == "0.0")
                        {
                            outVal = "Not Set";
                        }
                        else if (tableConfig[key]["ToolDataField"] == "LatheToolBackRelief" && outVal == "0.0")
                        {
                            outVal = "Not Applicable";
                        }
                        else if (tableConfig[key]["ToolDataField"] == "StickOutLength" && outVal == "0.0")
                        {
                            outVal = "Not Set";
                        }
                        break;
                    default:
                        // DBNull.ToString() returns an empty string, so a null column, or a field
                        // a tool not in the database lacks, shows as blank in the row.
                        outVal = (toolData.TryGetValue(tableConfig[key]["ToolDataField"], out object field) ? field : null)?.ToString() ?? "";
                        break;
                }
                value = outVal;

                // Config rows with keys other than Row1 to Row15 are still converted, but their
                // results are discarded.
                switch (key)
                {
                    case "Row1":
                        thisTool.Row1Label = label;
                        thisTool.Row1Value = value ?? string.Empty;
                        break;
                    case "Row2":
                        thisTool.Row2Label = label;
                        thisTool.Row2Value = value ?? string.Empty;
                        break;
                    case "Row3":
                        thisTool.Row3Label = label;
                        thisTool.Row3Value = value ?? string.Empty;
                        break;
                    case "Row4":
                        thisTool.Row4Label = label;
                        thisTool.Row4Value = value ?? string.Empty;
                        break;
                    case "Row5":
                        thisTool.Row5Label = label;
                        thisTool.Row5Value = value ?? string.Empty;
                        break;
                    case "Row6":
                        thisTool.Row6Label = label;
                        thisTool.Row6Value = value ?? string.Empty;
                        break;
                    case "Row7":
                        thisTool.Row7Label = label;
                        thisTool.Row7Value = value ?? string.Empty;
                        break;
                    case "Row8":
                        thisTool.Row8Label = label;
                        thisTool.Row8Value = value ?? string.Empty;
                        break;
                    case "Row9":
                        thisTool.Row9Label = label;
                        thisTool.Row9Value = value ?? string.Empty;
                        break;
                    case "Row10":
                        thisTool.Row10Label = label;
                        thisTool.Row10Value = value ?? string.Empty;
                        break;
                    case "Row11":
                        thisTool.Row11Label = label;
                        thisTool.Row11Value = value ?? string.Empty;
                        break;
                    case "Row12":
                        thisTool.Row12Label = label;
                        thisTool.Row12Value = value ?? string.Empty;
                        break;
                    case "Row13":
                        thisTool.Row13Label = label;
                        thisTool.Row13Value = value ?? string.Empty;
                        break;
                    case "Row14":
                        thisTool.Row14Label = label;
                        thisTool.Row14Value = value ?? string.Empty;
                        break;
                    case "Row15":
                        thisTool.Row15Label = label;
                        thisTool.Row15Value = value ?? string.Empty;
                        break;
                    default:
                        break;
                }
            }
            // This is a plain "as" cast, so a non-string value such as DBNull, or no value for a
            // tool not in the database, leaves TMiQImageFile null rather than empty.
            thisTool.TMiQImageFile = (toolData.TryGetValue("ToolDimImage", out object image) ? image : null) as string;
            // A missing Picture key throws KeyNotFoundException. It is logged, and ToolImageFile
            // keeps its empty default. A non-string value becomes an empty string.
            try
            {
                thisTool.ToolImageFile = toolData["Picture"] as string ?? string.Empty;
            }
            catch (Exception e)
            {
                _logger.Error($"ToolID= {thisTool.ToolID} Error: {e}");
            }

            return thisTool;
        }

        /// <summary>
        /// Both branches give the same format, so inch and other units display alike. The unboxing
        /// cast throws unless ToolUnitID holds an int.
        /// </summary>
        private static string DoubleFormat(Dictionary<string, object> toolData) => (int)toolData["ToolUnitID"] == (int)ToolUnits.Inch ? "0.0###" : "0.0###";
    }

    /// <summary>
    /// One report entry holding up to fifteen label and value pairs plus tool identity and image
    /// data. Every string starts empty, so rows the config doesn't set print blank.
    /// </summary>
    public class Tool
    {
        public string Row1Label { get; set; } = "";
        public string Row1Value { get; set; } = "";
        public string Row2Label { get; set; } = "";
        public string Row2Value { get; set; } = "";
        public string Row3Label { get; set; } = "";
        public string Row3Value { get; set; } = "";
        public string Row4Label { get; set; } = "";
        public string Row4Value { get; set; } = "";
        public string Row5Label { get; set; } = "";
        public string Row5Value { get; set; } = "";
        public string Row6Label { get; set; } = "";
        public string Row6Value { get; set; } = "";
        public string Row7Label { get; set; } = "";
        public string Row7Value { get; set; } = "";
        public string Row8Label { get; set; } = "";
        public string Row8Value { get; set; } = "";
        public string Row9Label { get; set; } = "";
        public string Row9Value { get; set; } = "";
        public string Row10Label { get; set; } = "";
        public string Row10Value { get; set; } = "";
        public string Row11Label { get; set; } = "";
        public string Row11Value { get; set; } = "";
        public string Row12Label { get; set; } = "";
        public string Row12Value { get; set; } = "";
        public string Row13Label { get; set; } = "";
        public string Row13Value { get; set; } = "";
        public string Row14Label { get; set; } = "";
        public string Row14Value { get; set; } = "";
        public string Row15Label { get; set; } = "";
        public string Row15Value { get; set; } = "";
        public int ToolID { get; set; } = 0;
        public string Supplier { get; set; } = "";
        public string DimensionImageFile { get; set; } = "";
        public string TMiQImageFile { get; set; } = "";
        public string ToolImageFile { get; set; } = "";
        /// <summary>
        /// Each Tool starts with its own empty table until ToolParams assigns the record's
        /// StockInfo table.
        /// </summary>
        public DataTable ToolStockInfo { get; set; } = new DataTable();
    }
}
