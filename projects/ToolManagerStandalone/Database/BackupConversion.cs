/*
 * Converts an old XML backup into the newer backup layout and writes it to a file named after the
 * source with a _Converted.bak suffix. It returns that file's path, or an empty string on failure.
 * ConvertOldBackupFile asks IsOldBackupFile whether the root's version is below the cut-off; if
 * so, FlipToolGroupAndToolGroupPos first swaps two tool column names in a copy. Each table element
 * under the root is then passed, in order, to Translate, which picks a table translator by the
 * table's position. Each translator takes the column schema of the matching current table through
 * SQLServerConnection and Backup, renames old element names by text replacement, and wraps schema
 * and rows in a NewDataSet element; tool rows instead go through the nested Tool class, which
 * rebuilds each row field by field into a tool record and a shank record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using NLog;

namespace ToolManager.Database
{
/// <summary>
/// Holds no state besides the logger; each Tool instance lives for one old tool row only.
/// </summary>
public static class BackupConversion
{
	/// <summary>
	/// Receives the exceptions from conversion and version detection, which are logged instead of
	/// rethrown.
	/// </summary>
	private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

	/// <summary>
	/// Returns the path of the written converted file, or an empty string when reading, translating
	/// or writing fails inside the try block. A failing version check is logged and the file is
	/// treated as new-format. Exceptions from the name swap or from opening the reader are not
	/// caught here and reach the caller.
	/// </summary>
	public static string ConvertOldBackupFile(string path)
	{
		bool wasOld = IsOldBackupFile(path);
		// For an old file, path now points at the swapped copy, so the rest of the method reads
		// that copy and later overwrites it with the converted output.
		if (wasOld)
			path = FlipToolGroupAndToolGroupPos(path);

		// Created outside the try block, so a missing or unreadable file throws to the caller
		// instead of giving an empty string.
		var reader = XmlReader.Create(path);

		// Jetzt schreiben wir das Backup in neuer Struktur raus

		var writer = new StringWriter();
		// Output is built in memory and written to disk only after every table has translated, so
		// a failure leaves no partly converted output; for an old file the swapped copy written
		// earlier stays behind.
		writer.WriteLine("<?xml version=\"1.0\" standalone=\"yes\"?>");
		writer.WriteLine("<Backup ver=\"" + Application.Version + "\">");

		try
		{
			// iteration counts table elements by position. Translate maps the position, not the
			// element name, to a translator, so the old backup's tables must appear in the
			// expected order.
			int iteration = 0;
			while (reader.Read())
			{
				// Depth 1 elements are the tables directly under the root; their rows lie deeper
				// and come along as part of the inner XML.
				if (reader.Depth == 1 && reader.NodeType == XmlNodeType.Element)
				{
					// ReadInnerXml returns the table's children as text and moves the reader past
					// the table's end tag.
					string innerXml = reader.ReadInnerXml();
					// Positions without a translator (8 to 14, and anything above 21) return an
					// empty string, which still writes a blank line.
					string table = Translate(innerXml, iteration);
					writer.WriteLine(table);
					iteration += 1;
				}
			}
			writer.WriteLine("</Backup>");
			// The reader must be closed before writing, because for an old file the output path is
			// the very file being read.
			reader.Close();
			// Both branches give the same name: the swapped copy already is x_Converted.bak, and
			// for a new-format file x.bak the same name is built here in the same folder.
			// WriteAllText replaces any existing file of that name.
			string convertedPath = wasOld ? path : Path.GetDirectoryName(path) + "\\" + Path.GetFileNameWithoutExtension(path) + "_Converted.bak";
			File.WriteAllText(convertedPath, writer.ToString());
			return convertedPath;
		}
		catch (Exception ex)
		{
			reader.Close();
			_logger.Error(ex);
		}
		// Reached only after a caught exception; callers must treat the empty string as failure.
		return "";
	}
	/// <summary>
	/// Maps a table's zero-based position in the old backup to its translator. From position 5 on,
	/// the positions differ from the TablesForBackup indices the translators use: Tools at position
	/// 5 uses indices 5 and 6, so ToolFavorites at position 6 reads index 7, and Fixtures at
	/// position 15 reads index 9.
	/// </summary>
	private static string Translate(string innerXml, int iteration)
	{
		switch (iteration)
		{
			case 0: // HolderClasses
				{
					return TranslateHolderClasses(innerXml);
				}

			case 1: // Holders
				{
					return TranslateHolders(innerXml);
				}

			case 2: // HolderFavorites
				{
					return TranslateHolderFavorites(innerXml);
				}

			case 3: // HoldersHolderFavorites
				{
					return TranslateHoldersHolderFavorites(innerXml);
				}

			case 4: // Suppliers
				{
					return TranslateSupplier(innerXml);
				}

			case 5: // Tools
				{
					return TranslateTool(innerXml);
				}

			case 6: // ToolFavorites
				{
					return TranslateToolFavorites(innerXml);
				}

			case 7: // ToolsToolFavorites
				{
					return TranslateToolsToolFavorites(innerXml);
				}

			case 15: // Fixtures
				{
					return TranslateFixtures(innerXml);
				}

			case 16: // FixtureFavorites
				{
					return TranslateFixtureFavorites(innerXml);
				}

			case 17: // FixturesFixtureFavorites
				{
					return TranslateFixturesFixtureFavorites(innerXml);
				}

			case 18: // FixtureAssemblies
				{
					return TranslateFixtureAssemblies(innerXml);
				}

			case 19: // FixtureAssemblyFavorites
				{
					return TranslateFixtureAssemblyFavorites(innerXml);
				}

			case 20: // FixtureAssembliesFixtureAssemblyFavorites
				{
					return TranslateFixtureAssembliesFixtureAssemblyFavorites(innerXml);
				}

			case 21: // FixtureAssemblyList
				{
					return TranslateFixtureAssemblyList(innerXml);
				}

			default:
				{
					return "";
				}
		}
	}
	/// <summary>
	/// All table translators follow one pattern. They write a line break and then the current
	/// table's XML schema into a StringWriter, rename the old element names in the row text, and
	/// return schema plus rows inside one NewDataSet element. Only the first DataTable's schema is
	/// used; the rows come from the old backup text.
	/// </summary>
	private static string TranslateHolderClasses(string inner)
	{
		StringWriter writer = new StringWriter();
		// The leading line break fixes the length of the text in front of the schema, which the
		// Substring(41) below depends on.
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[0];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		// Replacements are plain substring matches over the whole row text, so they change opening
		// and closing tags alike, and also any matching text inside values.
		inner = inner.Replace("Halterklasse", "HolderClasses");
		inner = inner.Replace("HClassID", "HolderClassID");
		inner = inner.Replace("HClassName", "Name");
		inner = inner.Replace("HClassCone", "Cone");
		// Substring(41) removes the leading line break and the XML declaration that WriteXmlSchema
		// writes, because a declaration cannot stand inside the NewDataSet element.
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}
	private static string TranslateHolders(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[1];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("Halter", "Holders");
		inner = inner.Replace("HID", "HolderID");
		inner = inner.Replace("HName", "Name");
		// After this step the old HPictureFullPath element reads PictureFullPath, which is why the
		// filter below tests for that name.
		inner = inner.Replace("HPicture", "Picture");
		inner = inner.Replace("HFile", "HolderFile");
		inner = inner.Replace("HUser1", "Notes");
		inner = inner.Replace("HHClassID", "HolderClassID");
		inner = inner.Replace("HCreated", "Created");
		inner = inner.Replace("HModified", "Modified");

		// Splitting on the characters of NewLine, rather than on the whole sequence, leaves empty
		// strings between \r and \n; they pass the filter and only add blank lines when joined
		// back.
		string[] innerCollection = inner.Split(Environment.NewLine.ToCharArray());
		var holdersChanged = new List<string>();
		foreach (string item in innerCollection)
		{
			// Drops whole lines of columns the new Holders table does not take. This relies on
			// each such element starting a line of its own.
			if (!item.Trim().StartsWith("<PictureFullPath") && !item.Trim().StartsWith("<HClassName") && !item.Trim().StartsWith("<HClassCone"))
			{
				holdersChanged.Add(item);
			}
		}

		string innerChanged = string.Join(Environment.NewLine, holdersChanged.ToArray());
		return "<NewDataSet>" + writer.ToString().Substring(41) + innerChanged + "</NewDataSet>";
	}
	/// <summary>
	/// Translates position 2 with TablesForBackup[2]; only the table name and its two group columns
	/// are renamed.
	/// </summary>
	private static string TranslateHolderFavorites(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();

		var table = SQLServerConnection.Connection.TablesForBackup[2];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("HalterFavoritenGruppe", "HolderFavorites");
		inner = inner.Replace("HFavGroupID", "HolderFavoriteID");
		inner = inner.Replace("HFavGroupName", "Name");
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}
	/// <summary>
	/// Translates the holder-to-favorite link table. The filter removes holder columns such as HID
	/// and HName when the link rows carry them, leaving the group and holder keys.
	/// </summary>
	private static string TranslateHoldersHolderFavorites(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[3];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("HalterFavoriten", "HoldersHolderFavorites");
		// HFavGroup and HFavHolder do not contain each other, so <HFavGroup>3</HFavGroup> becomes
		// <HolderFavoriteID>3</HolderFavoriteID> whatever the order.
		inner = inner.Replace("HFavGroup", "HolderFavoriteID");
		inner = inner.Replace("HFavHolder", "HolderID");

		string[] innerCollection = inner.Split(Environment.NewLine.ToCharArray());
		var favoritesChanged = new List<string>();
		foreach (string item in innerCollection)
		{
			// HPictureFullPath is tested under its old name because, unlike in TranslateHolders,
			// no HPicture replacement runs here first.
			if (!item.Trim().StartsWith("<HID") && !item.Trim().StartsWith("<HName") && !item.Trim().StartsWith("<HPicture") && !item.Trim().StartsWith("<HFile") && !item.Trim().StartsWith("<HUser1") && !item.Trim().StartsWith("<HHClassID") && !item.Trim().StartsWith("<HPictureFullPath") && !item.Trim().StartsWith("<HClassName") && !item.Trim().StartsWith("<HClassCone"))
			{
				favoritesChanged.Add(item);
			}
		}
		string innerChanged = string.Join(Environment.NewLine, favoritesChanged.ToArray());
		return "<NewDataSet>" + writer.ToString().Substring(41) + innerChanged + "</NewDataSet>";
	}
	private static string TranslateSupplier(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[4];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		// The angle brackets are part of the match, so other element names that merely contain
		// Supplier keep their text.
		inner = inner.Replace("<Supplier>", "<Suppliers>");
		inner = inner.Replace("</Supplier>", "</Suppliers>");
		inner = inner.Replace("Logo", "Picture");
		inner = inner.Replace("Comments", "Notes");
		inner = inner.Replace("SCreated", "Created");
		inner = inner.Replace("SModified", "Modified");
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}

	/// <summary>
	/// Unlike the other translators, this one turns a single old table into two NewDataSet blocks:
	/// the tool table from TablesForBackup[5], then the shank table from index 6, whose rows
	/// GetShankXml writes as MillToolShanks elements. Rows are parsed as XML instead of edited as
	/// text, because the Tool class rebuilds each row field by field.
	/// </summary>
	private static string TranslateTool(string inner)
	{
		StringWriter toolWriter = new StringWriter();
		StringWriter shankWriter = new StringWriter();
		// A line first, as in the other translators, so Substring(41) below cuts the XML
		// declaration and nothing more with either line ending.
		toolWriter.WriteLine();
		shankWriter.WriteLine();

		var toolMain = new StringWriter();
		toolMain.WriteLine("<NewDataSet>");
		//Die Spalten aus der Datenbank holen
		var table = SQLServerConnection.Connection.TablesForBackup[5];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(toolWriter);
		toolMain.WriteLine(toolWriter.ToString().Substring(41));
		toolMain.WriteLine();

		var shankMain = new StringWriter();
		shankMain.WriteLine("<NewDataSet>");
		table = SQLServerConnection.Connection.TablesForBackup[6];
		ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(shankWriter);
		shankMain.WriteLine(shankWriter.ToString().Substring(41));
		shankMain.WriteLine();

		var xml = new System.Xml.XmlDocument();
		// Wrapping the rows in one element is required because LoadXml needs a single root, while
		// the inner XML holds one element per tool row.
		xml.LoadXml("<NewDataSet>" + inner + "</NewDataSet>");

		// The row index i becomes the tool's id, which GetShankXml and GetToolXml both write as
		// MillToolShankID. This links each mill tool to the shank row built from the same old row;
		// the first row gets 0.
		for (int i = 0, loopTo = xml.FirstChild.ChildNodes.Count - 1; i <= loopTo; i++)
		{
			string[] toolXmls = ReadToolNode(xml.FirstChild.ChildNodes[i], i);
			// ReadToolNode returns the shank part at index 0 and the tool part at index 1. A lathe
			// tool usually yields an empty shank string, which adds nothing.
			toolMain.Write(toolXmls[1]);
			shankMain.Write(toolXmls[0]);
		}

		toolMain.Write("</NewDataSet>");
		shankMain.Write("</NewDataSet>");

		// ConvertOldBackupFile writes this as one entry, so the old tools table becomes two
		// consecutive NewDataSet elements in the converted file.
		return toolMain.ToString() + "\n" + shankMain.ToString();
	}
	/// <summary>
	/// Feeds every child element of one row to a fresh Tool in document order; Tool's flags depend
	/// on that order.
	/// </summary>
	private static string[] ReadToolNode(System.Xml.XmlNode node, int id)
	{
		var returnValue = new string[2];
		var tool = new Tool(id);

		foreach (System.Xml.XmlNode child in node.ChildNodes)
			tool.AddNode(child.Name, child.InnerText);
		returnValue[0] = tool.GetShankXml();
		returnValue[1] = tool.GetToolXml();
		return returnValue;
	}

	private static string TranslateToolFavorites(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[7];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("WerkzeugFavoritenGruppe", "ToolFavorites");
		inner = inner.Replace("TFavGroupID", "ToolFavoriteID");
		inner = inner.Replace("TFavGroupName", "Name");
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}
	private static string TranslateToolsToolFavorites(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[8];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("WerkzeugFavoriten", "ToolsToolFavorites");
		inner = inner.Replace("TFavGroup", "ToolFavoriteID");
		inner = inner.Replace("TFavTool", "ToolID");
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}
	private static string TranslateFixtures(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[9];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("Spannmittel_Komponenten", "Fixtures");
		inner = inner.Replace("Clamp_CoID", "FixtureID");
		inner = inner.Replace("Clamp_CoName", "Name");
		inner = inner.Replace("Clamp_CoUser1", "Notes");
		inner = inner.Replace("Clamp_CoPicture", "Picture");
		inner = inner.Replace("Clamp_CoFile", "File");
		inner = inner.Replace("Clamp_CoCreated", "Created");
		inner = inner.Replace("Clamp_CoModified", "Modified");
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}
	private static string TranslateFixtureFavorites(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[10];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("Spannmittel_Komponenten_Favoriten_Gruppe", "FixtureFavorites");
		inner = inner.Replace("Clamp_CoFavGroupID", "FixtureFavoriteID");
		inner = inner.Replace("Clamp_CoFavGroupName", "Name");
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}
	private static string TranslateFixturesFixtureFavorites(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[11];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("Spannmittel_Komponenten_Favoriten", "FixturesFixtureFavorites");
		inner = inner.Replace("Clamp_CoFavGroup", "FixtureFavoriteID");
		inner = inner.Replace("Clamp_CoFavClamp", "FixtureID");
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}
	private static string TranslateFixtureAssemblies(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[12];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("Spannmittel_Komplett", "FixtureAssemblies");
		inner = inner.Replace("Clamp_CID", "FixtureAssemblyID");
		inner = inner.Replace("Clamp_CName", "Name");
		inner = inner.Replace("Clamp_CUser1", "Notes");
		inner = inner.Replace("Clamp_CPicture", "Picture");
		inner = inner.Replace("Clamp_CX", "X-Offset");
		inner = inner.Replace("Clamp_CY", "Y-Offset");
		inner = inner.Replace("Clamp_CZ", "Z-Offset");
		inner = inner.Replace("Clamp_CCreated", "Created");
		inner = inner.Replace("Clamp_CModified", "Modified");
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}
	private static string TranslateFixtureAssemblyFavorites(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[13];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("Spannmittel_Komplett_Favoriten_Gruppe", "FixtureAssemblyFavorites");
		inner = inner.Replace("Clamp_CFavGroupID", "FixtureAssemblyFavoriteID");
		inner = inner.Replace("Clamp_CFavGroupName", "Name");
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}
	private static string TranslateFixtureAssembliesFixtureAssemblyFavorites(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[14];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("Spannmittel_Komplett_Favoriten", "FixtureAssembliesFixtureAssemblyFavorites");
		inner = inner.Replace("Clamp_CFavGroup", "FixtureAssemblyFavoriteID");
		inner = inner.Replace("Clamp_CFavCompleteClamp", "FixtureAssemblyID");
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}
	private static string TranslateFixtureAssemblyList(string inner)
	{
		StringWriter writer = new StringWriter();
		writer.WriteLine();
		var table = SQLServerConnection.Connection.TablesForBackup[15];
		var ds = Backup.GetDataSetForBackup(table.CreateSelectCommand, table.Name);

		ds.Tables[0].WriteXmlSchema(writer);
		inner = inner.Replace("Spannmittel_Komponenten_Liste", "FixtureAssemblyList");
		inner = inner.Replace("Clamp_LID", "FixtureAssemblyListID");
		inner = inner.Replace("Clamp_LCID", "FixtureAssemblyID");
		inner = inner.Replace("Clamp_LCoID", "FixtureID");
		inner = inner.Replace("Clamp_LX", "X-Offset");
		inner = inner.Replace("Clamp_LY", "Y-Offset");
		inner = inner.Replace("Clamp_LZ", "Z-Offset");
		return "<NewDataSet>" + writer.ToString().Substring(41) + inner + "</NewDataSet>";
	}

	/// <summary>
	/// Rebuilds one old tool row. AddNode is called once per old field, in file order; it renames
	/// the field through toolFields, converts some values, and sets flags (mill tool, drill, tap,
	/// cutoff, groove, options) that change how later fields are handled. GetShankXml and
	/// GetToolXml read the result once all fields are in.
	/// </summary>
	private class Tool
	{
		/// <summary>
		/// toolNodes and shankNodes can hold the same ToolNode object: an MDiameter node goes into
		/// both lists, so renaming or changing it for one list also affects the other.
		/// </summary>
		private List<ToolNode> toolNodes;
		private List<ToolNode> shankNodes;
		private int _id;
		private bool isMillTool;
		private bool isMillFormTool;
		private bool isDrill;
		private bool isTap;
		private bool isCutoff;
		private bool isSize3175Cutoff;
		private bool hasOptions;
		private bool isGroove;
		/// <summary>
		/// Set from LTipOffset for a grooving tool without options, and read when LTipWidth
		/// arrives. It stays 0 if LTipWidth comes first or no LTipOffset is present.
		/// </summary>
		private double tipOffset;

		/// <summary>
		/// The invariant format keeps '.' as the decimal separator when parsing old values and
		/// writing new ones, whatever the machine's culture.
		/// </summary>
		System.Globalization.NumberFormatInfo format = System.Globalization.NumberFormatInfo.InvariantInfo;

		/// <summary>
		/// Maps old field names to new column names. A field listed neither here nor in shankFields
		/// is dropped. AddNode overrides some entries, e.g. a drill's MFLength becomes TaperLength
		/// instead of FluteLength.
		/// </summary>
		private Dictionary<string, string> toolFields = new Dictionary<string, string>{ {
				"TID",
				"ToolID"
			}, {
				"TName",
				"Name"
			}, {
				"TTyp",
				"ToolClassID"
			}, {
				"MLTyp",
				"ToolTypeID"
			}, {
				"TMaterial",
				"MaterialID"
			}, {
				"TComment",
				"Comment"
			}, {
				"TOffset",
				"LengthOffset"
			}, {
				"TSpindleDir",
				"MillToolSpindleDirectionID"
			}, {
				"TGID",
				"GibbsToolID"
			}, {
				"TUseToolID",
				"UseGibbsToolID"
			}, {
				"TStdTool",
				"StandardTool"
			}, {
				"TTGPos",
				"ToolGroupPosition"
			}, {
				"TGroup",
				"ToolGroup"
			}, {
				"TPresetX",
				"PresetX"
			}, {
				"TPresetY",
				"PresetY"
			}, {
				"TPresetZ",
				"PresetZ"
			}, {
				"TTCShiftX",
				"TCShiftX"
			}, {
				"TTCShiftY",
				"TCShiftY"
			}, {
				"TTCShiftZ",
				"TCShiftZ"
			}, {
				"TPicture",
				"Picture"
			}, {
				"TFile",
				"FormToolFile"
			}, {
				"TOptions",
				"HasOptions"
			}, {
				"MFlutes",
				"NumberOfFlutes"
			}, {
				"MLength",
				"Length"
			}, {
				"MTOutOfHolderLen",
				"StickOutLength"
			}, {
				"MFLength",
				"FluteLength"
			}, {
				"MDiameter",
				"Radius"
			}, {
				"MTopCornRad",
				"TopCornerRadius"
			}, {
				"MCornRad",
				"CornerRadius"
			}, {
				"MDraft",
				"DraftAngle"
			}, {
				"MNCDiam",
				"NonCuttingRadius"
			}, {
				"MTipAngle",
				"TipAngle"
			}, {
				"MPitchTPI",
				"Pitch"
			}, {
				"MCRCOffset",
				"CRCOffset"
			}, {
				"MOrient",
				"MillToolOrientationID"
			}, {
				"MLeadTip",
				"LeadTip"
			}, {
				"MTipDia",
				"TipRadius"
			}, {
				"MInnerTopCornRad",
				"InnerCornerRadius"
			}, {
				"MBtmRad",
				"PilotRadius"
			}, {
				"MTopRad",
				"BodyRadius"
			}, {
				"MLengthNShank",
				"BodyLength"
			}, {
				"LSize",
				"Size"
			}, {
				"LThick",
				"Thickness"
			}, {
				"LLength",
				"Length1"
			}, {
				"LTipRad",
				"TipRadius1"
			}, {
				"LInsertAngle",
				"InsertAngle"
			}, {
				"LTipOffset",
				"TipOffset"
			}, {
				"LOrient",
				"LatheToolOrientationID"
			}, {
				"LFaceAngle",
				"FaceAngle"
			}, {
				"LSideAngle",
				"SideAngle"
			}, {
				"LTipWidth",
				"TipWidth"
			}, {
				"LTipLength",
				"TipLength"
			}, {
				"LThreadStyle",
				"ThreadStyle"
			}, {
				"LThreadType",
				"ThreadType"
			}, {
				"LThreadPitch",
				"Pitch1"
			}, {
				"LThreadFlatLen",
				"FlatLength"
			}, {
				"LThreadInsertWidth",
				"Width"
			}, {
				"LThreadEdgePos1",
				"ThreadEdge1"
			}, {
				"LThreadEdgePos2",
				"ThreadEdge2"
			}, {
				"LThreadEdgePos3",
				"ThreadEdge3"
			}, {
				"LCutSide",
				"CutXPlus"
			}, {
				"LFaceUp",
				"FaceUp"
			}, {
				"LBAxis",
				"BAngle"
			}, {
				"LUseSubPos",
				"UseSubPosition"
			}, {
				"LSubPos",
				"SubPosition"
			}, {
				"LNotchRamp",
				"UsesNotchRamp"
			}, {
				"TUser1",
				"Notes"
			}, {
				"Barcode",
				"Barcode"
			}, {
				"ItemNumber",
				"ItemNumber"
			}, {
				"Supplier",
				"SupplierID"
			}, {
				"TCreated",
				"Created"
			}, {
				"TModified",
				"Modified"
			}
		};
		/// <summary>
		/// Fields whose halved value feeds the shank radius. Only the values matter here;
		/// GetShankXml never reads the mapped name.
		/// </summary>
		private Dictionary<string, string> shankFields = new Dictionary<string, string>{ {
				"MDiameter",
				"Radius"
			}, {
				"MShankDia",
				"Radius"
			}, {
				"MToolNeckDia",
				"Radius"
			}
		};

		/// <summary>
		/// id is the row's position in the old table, later used as the shank key.
		/// </summary>
		internal Tool(int id)
		{
			_id = id;
			toolNodes = new List<ToolNode>();
			shankNodes = new List<ToolNode>();
		}
		/// <summary>
		/// Processes one old field. A flag set here is seen only by fields that come after it: TTyp
		/// must precede MLTyp; MLTyp must precede MLength, MFLength and MLeadTip; TOptions and
		/// LSize must precede LTipRad; LTipOffset must precede LTipWidth. A parse failure, e.g. on
		/// an empty numeric value, throws into ConvertOldBackupFile's catch and aborts the whole
		/// conversion.
		/// </summary>
		public void AddNode(string name, string value)
		{
			string newName;
			var newNode = new ToolNode(name, value);
			if (shankFields.TryGetValue(newNode.Name, out newName))
			{
				// Turns a diameter into a radius: 12.7 becomes 6.35. The same node then continues
				// into the toolFields branch, so an MDiameter value is already halved when it
				// becomes the tool's Radius.
				double newValue = System.Convert.ToDouble(newNode.Value, format) / 2;
				newNode.Value = System.Convert.ToString(newValue, format);
				shankNodes.Add(newNode);
			}

			if (toolFields.TryGetValue(newNode.Name, out newName))
			{
				// MNCDiam and MTipDia are also diameters; halving turns e.g. 3 into 1.5 before
				// they are stored as NonCuttingRadius and TipRadius.
				if (newNode.Name == "MNCDiam" || newNode.Name == "MTipDia")
				{
					double newValue = System.Convert.ToDouble(newNode.Value, format) / 2;
					newNode.Value = System.Convert.ToString(newValue, format);
				}

				if (newNode.Name == "TTyp")
				{
					int toolClass = System.Convert.ToInt32(newNode.Value);
					// Tool class 0 is a mill tool, and every other class is handled as a lathe
					// tool. Until TTyp is read, isMillTool is false.
					isMillTool = toolClass == 0;
				}

				if (newNode.Name == "TOptions")
					hasOptions = System.Convert.ToBoolean(newNode.Value);
				if (newNode.Name == "TMaterial")
				{
					// Material ids shift down by one: an old 3 is written as 2.
					int material = System.Convert.ToInt32(newNode.Value);
					newNode.Value = System.Convert.ToString(material - 1, format);
				}

				// Mill types 19 and 20 mark a form tool, which later gets ShankTypeID -99 instead
				// of a radius.
				if (newNode.Name == "MLTyp" && isMillTool && (newNode.Value == "19" || newNode.Value == "20"))
					isMillFormTool = true;
				// Both tap types (10 and 17) are also in the drill list, so a tap gets the drill
				// handling as well as the tap handling.
				if (newNode.Name == "MLTyp" && isMillTool && (newNode.Value == "6" || newNode.Value == "8" || newNode.Value == "10" || newNode.Value == "11" || newNode.Value == "12" || newNode.Value == "13" || newNode.Value == "17"))
					isDrill = true;
				if (newNode.Name == "MLTyp" && isMillTool && (newNode.Value == "10" || newNode.Value == "17"))
					isTap = true;
				// These checks read the old type number before the shift below changes it; an old
				// lathe type 11 sets isCutoff and is then written as 211.
				if (newNode.Name == "MLTyp" && !isMillTool && newNode.Value == "11")
					isCutoff = true;
				if (newNode.Name == "MLTyp" && !isMillTool && newNode.Value == "10")
					isGroove = true;
				// Lathe types are offset by 200, e.g. 10 becomes 210; mill types keep their
				// numbers.
				if (newNode.Name == "MLTyp" && !isMillTool)
				{
					int toolType = System.Convert.ToInt32(newNode.Value);
					toolType += 200;
					newNode.Value = toolType.ToString();
				}

				// For drills the old overall length is written twice, as Length and as
				// FluteLength, and the old flute length becomes TaperLength below. For example,
				// MLength 50 gives Length 50 and FluteLength 50.
				if (newNode.Name == "MLength" && isDrill)
				{
					newNode.Name = newName;
					toolNodes.Add(newNode);
					var toolNode = new ToolNode("FluteLength", newNode.Value);
					toolNodes.Add(toolNode);
				}
				else if (newNode.Name == "MFLength" && isDrill)
				{
					newNode.Name = "TaperLength";
					toolNodes.Add(newNode);
				}
				else if (newNode.Name == "MLeadTip" && isTap)
				{
					// A tap's lead tip is also copied to NonCuttingLength.
					newNode.Name = newName;
					toolNodes.Add(newNode);
					var toolNode = new ToolNode("NonCuttingLength", newNode.Value);
					toolNodes.Add(toolNode);
				}
				else if (newNode.Name == "LSize" && isCutoff)
				{
					// A cutoff tool with options keeps its stored size; without options,
					// FixCutOffLathe expands the size into a standard geometry.
					newNode.Name = newName;
					if (hasOptions)
						toolNodes.Add(newNode);
					else
						FixCutOffLathe(newNode);
				}
				else if (newNode.Name == "LTipRad" && isSize3175Cutoff)
				{
					// isSize3175Cutoff is set only when LSize was 3.175 on a cutoff without
					// options. The tip radius then picks the geometry, and only now is the Size
					// node written.
					newNode.Name = newName;
					FixSize3175CutOffLathe(newNode);
				}
				else if (newNode.Name == "LTipOffset" && isGroove)
				{
					// For grooving tools without options the tip offset is not stored here;
					// FixGroovingLathe remembers its value and writes it later together with the
					// tip-width geometry.
					newNode.Name = newName;
					if (hasOptions)
						toolNodes.Add(newNode);
					else
						FixGroovingLathe(newNode, true);
				}
				else if (newNode.Name == "LTipWidth" && isGroove)
				{
					newNode.Name = newName;
					if (hasOptions)
						toolNodes.Add(newNode);
					else
						FixGroovingLathe(newNode, false);
				}
				else
				{
					// Every other mapped field is kept under its new name, with the value as
					// converted above.
					newNode.Name = newName;
					toolNodes.Add(newNode);
				}
			}
		}
		/// <summary>
		/// Returns an empty string for a tool that is neither a mill tool nor has any shank field,
		/// so lathe tools usually add no shank row. A form tool gets ShankTypeID -99 and no Radius;
		/// other tools get type 0 and a Radius.
		/// </summary>
		public string GetShankXml()
		{
			if (!(shankNodes.Count > 0) && !isMillFormTool && !isMillTool)
				return "";
			var writer = new StringWriter();
			writer.WriteLine("<MillToolShanks>");
			writer.WriteLine("<MillToolShankID>" + _id.ToString() + "</MillToolShankID>");
			if (isMillFormTool)
			{
				writer.WriteLine("<ShankTypeID>-99</ShankTypeID>");
			}
			else
			{
				writer.WriteLine("<ShankTypeID>0</ShankTypeID>");
				if (!(shankNodes.Count > 0))
				{
					writer.WriteLine("<Radius>0</Radius>");
				}
				else
				{
					// With one shank field, its value is used. With two or more, the second one
					// collected wins: MDiameter 10 followed by MShankDia 12 gives shank values 5
					// and 6, and a Radius of 6. A third field is ignored.
					double newValue = System.Convert.ToDouble(shankNodes[0].Value, format);
					if (shankNodes.Count > 1)
						newValue = System.Convert.ToDouble(shankNodes[1].Value, format);
					writer.WriteLine("<Radius>" + System.Convert.ToString(newValue, format) + "</Radius>");
				}
			}

			writer.WriteLine("</MillToolShanks>");
			return writer.ToString();
		}
		/// <summary>
		/// Writes the collected fields in the order they were collected, then fixed default ids.
		/// Field values pass through XMLEncode.
		/// </summary>
		public string GetToolXml()
		{
			var writer = new StringWriter();
			bool hasSpindleDir = false;
			bool hasOrientation = false;
			writer.WriteLine("<Tools>");
			foreach (ToolNode item in toolNodes)
			{
				writer.WriteLine("<" + item.Name + ">" + XMLEncode(item.Value) + "</" + item.Name + ">");
				// Mill tools repeat Radius as FluteRadius, and lathe tools repeat Size as
				// InscribedCircle. A cutoff or grooving geometry that adds a Size node therefore
				// also gets an InscribedCircle.
				if (isMillTool && item.Name == "Radius")
					writer.WriteLine("<FluteRadius>" + item.Value + "</FluteRadius>");
				if (!isMillTool && item.Name == "Size")
					writer.WriteLine("<InscribedCircle>" + item.Value + "</InscribedCircle>");
				if (item.Name == "MillToolSpindleDirectionID")
					hasSpindleDir = true;
				if (item.Name == "MillToolOrientationID")
					hasOrientation = true;
				if (item.Name == "LatheToolOrientationID")
					hasOrientation = true;
			}

			// Missing spindle direction or orientation is filled with 0, so the new row gets these
			// columns even when the old row lacked them.
			if (!hasSpindleDir && isMillTool)
			{
				writer.WriteLine("<MillToolSpindleDirectionID>0</MillToolSpindleDirectionID>");
			}

			if (!hasOrientation && isMillTool)
			{
				writer.WriteLine("<MillToolOrientationID>0</MillToolOrientationID>");
			}

			if (!hasOrientation && !isMillTool)
			{
				writer.WriteLine("<LatheToolOrientationID>0</LatheToolOrientationID>");
			}

			// Holder, unit and size ids are written as fixed values for each converted tool. Mill
			// tools also get the shank key that matches GetShankXml's MillToolShankID.
			writer.WriteLine("<ToolHolderTypeID>0</ToolHolderTypeID>");
			writer.WriteLine("<ToolUnitID>0</ToolUnitID>");
			writer.WriteLine("<HasIT>false</HasIT>");
			if (isMillTool)
			{
				writer.WriteLine("<MillToolShankID>" + _id.ToString() + "</MillToolShankID>");
				writer.WriteLine("<MillToolHolderTypeID>2</MillToolHolderTypeID>");
				writer.WriteLine("<MillToolFrontHolderTypeID>4</MillToolFrontHolderTypeID>");
			}
			else
			{
				writer.WriteLine("<LatheToolSizeID>11</LatheToolSizeID>");
				writer.WriteLine("<LatheToolHolderTypeID>4</LatheToolHolderTypeID>");
				writer.WriteLine("<LatheToolPrimaryCuttingDirectionID>0</LatheToolPrimaryCuttingDirectionID>");
				writer.WriteLine("<LatheToolHolderDimTypeID>0</LatheToolHolderDimTypeID>");
				writer.WriteLine("<LatheToolHolderDefinitionID>2</LatheToolHolderDefinitionID>");
			}

			writer.WriteLine("</Tools>");

			return writer.ToString();
		}
		public override string ToString()
		{
			return "";
		}
		private string XMLEncode(string xml)
		{
			// SecurityElement.Escape replaces <, >, &, " and ' with entity references, so text
			// such as a tool name cannot break the surrounding element.
			return System.Security.SecurityElement.Escape(xml);
		}

		/// <summary>
		/// Expands a standard cutoff size into a full geometry: the Size node gets the exact
		/// inscribed value, and Length1, TipWidth, SideAngle and Thickness nodes are added after
		/// it. Matching is by exact text, so 2.387 matches but 2.3870 falls to the default, which
		/// keeps the node unchanged.
		/// </summary>
		private void FixCutOffLathe(ToolNode node)
		{
			double sizeInscribed = 0d;
			double Length1 = 0d;
			double TipWidth = 0d;
			int SideAngle = 0;
			double Thickness = 0d;
			// For example, "6.35" gives Size 6.35, Length1 14.224, TipWidth 5.08, SideAngle 4 and
			// Thickness 6.35.
			switch (node.Value)
			{
				case "2.387":
					{
						sizeInscribed = 2.3876;
						Length1 = 11.684;
						TipWidth = 1.91008d;
						SideAngle = 4;
						Thickness = 2.3876;
						break;
					}

				case "3.175":
					{
						// Size 3.175 has two geometries, and LTipRad decides between them. The
						// Size node is therefore not added here; FixSize3175CutOffLathe writes it
						// when LTipRad arrives. If no LTipRad follows, the tool gets no Size.
						isSize3175Cutoff = true;
						return;
					}

				case "4.064":
					{
						sizeInscribed = 4.064;
						Length1 = 14.224;
						TipWidth = 3.2512d;
						SideAngle = 4;
						Thickness = 4.064;
						break;
					}

				case "4.762":
					{
						sizeInscribed = 4.7625;
						Length1 = 53.975;
						TipWidth = 4.7625;
						SideAngle = 0;
						Thickness = 4.7625;
						break;
					}

				case "4.775":
					{
						sizeInscribed = 4.7752;
						Length1 = 14.224;
						TipWidth = 3.82016d;
						SideAngle = 4;
						Thickness = 4.7752;
						break;
					}

				case "6.35":
					{
						sizeInscribed = 6.35;
						Length1 = 14.224;
						TipWidth = 5.08d;
						SideAngle = 4;
						Thickness = 6.35;
						break;
					}

				default:
					{
						toolNodes.Add(node);
						return;
					}
			}
			if (isSize3175Cutoff)
				return;
			node.Value = System.Convert.ToString(sizeInscribed, format);
			toolNodes.Add(node);
			var Length1Node = new ToolNode("Length1", System.Convert.ToString(Length1, format));
			toolNodes.Add(Length1Node);
			var TipWidthNode = new ToolNode("TipWidth", System.Convert.ToString(TipWidth, format));
			toolNodes.Add(TipWidthNode);
			var SideAngleNode = new ToolNode("SideAngle", System.Convert.ToString(SideAngle, format));
			toolNodes.Add(SideAngleNode);
			var ThicknessNode = new ToolNode("Thickness", System.Convert.ToString(Thickness, format));
			toolNodes.Add(ThicknessNode);
		}
		/// <summary>
		/// Called for LTipRad after a 3.175 cutoff. A tip radius of exactly "0" selects the long
		/// geometry (Length1 53.975, SideAngle 0); any other text selects the short one (Length1
		/// 14.224, TipWidth 2.54, SideAngle 4). The tip radius node itself is added last.
		/// </summary>
		private void FixSize3175CutOffLathe(ToolNode node)
		{
			double sizeInscribed = 0d;
			double Length1 = 0d;
			double TipWidth = 0d;
			int SideAngle = 0;
			double Thickness = 0d;
			if (node.Value == "0")
			{
				sizeInscribed = 3.175;
				Length1 = 53.975;
				TipWidth = 3.175;
				SideAngle = 0;
				Thickness = 3.175;
			}
			else
			{
				sizeInscribed = 3.175;
				Length1 = 14.224;
				TipWidth = 2.54d;
				SideAngle = 4;
				Thickness = 3.175;
			}

			var sizeNode = new ToolNode("Size", System.Convert.ToString(sizeInscribed, format));
			toolNodes.Add(sizeNode);
			var Length1Node = new ToolNode("Length1", System.Convert.ToString(Length1, format));
			toolNodes.Add(Length1Node);
			var TipWidthNode = new ToolNode("TipWidth", System.Convert.ToString(TipWidth, format));
			toolNodes.Add(TipWidthNode);
			var SideAngleNode = new ToolNode("SideAngle", System.Convert.ToString(SideAngle, format));
			toolNodes.Add(SideAngleNode);
			var ThicknessNode = new ToolNode("Thickness", System.Convert.ToString(Thickness, format));
			toolNodes.Add(ThicknessNode);
			toolNodes.Add(node);
		}
		/// <summary>
		/// Called twice per grooving tool without options. The first call, with the tip offset,
		/// only remembers it. The second, with the tip width, selects a geometry from the width
		/// text and, for some widths, from the remembered offset. If the width text matches no
		/// case, neither width nor offset is written.
		/// </summary>
		private void FixGroovingLathe(ToolNode node, bool isTipOffset)
		{
			if (isTipOffset)
			{
				tipOffset = System.Convert.ToDouble(node.Value, format);
			}
			else
			{
				double Thickness = 0d;
				double Length1 = 0d;
				double TipLength = 0d;
				double Size = 0d;
				int SideAngle = 0;
				switch (node.Value)
				{
					case "1.6":
						{
							Thickness = 8.7376;
							Length1 = 20.48764;
							TipLength = 2.3876d;
							Size = 9.525d;
							SideAngle = 0;
							break;
						}

					case "2.4":
						{
							Thickness = 8.7376;
							Length1 = 20.447;
							TipLength = 3.81d;
							Size = 9.525d;
							SideAngle = 0;
							break;
						}

					case "3.14":
						{
							// For width 3.14, a zero offset, or one matching neither 1.8288 nor
							// 3.3274 within 0.001, leaves every geometry value at 0; the nodes are
							// still written.
							if (System.Math.Abs(tipOffset) > 0d)
							{
								if (System.Math.Abs(tipOffset - 1.8288d) < 0.001d)
								{
									Thickness = 8.7376d;
									Length1 = 20.40636d;
									TipLength = 3.81d;
									Size = 9.525d;
									SideAngle = 0;
								}
								else if (System.Math.Abs(tipOffset - 3.3274d) < 0.001d)
								{
									Thickness = 11.5062d;
									Length1 = 32.14116d;
									TipLength = 3.81d;
									Size = 9.525d;
									SideAngle = 0;
								}
							}

							break;
						}
					case "4":
						{
							Thickness = 8.7376;
							Length1 = 20.36064;
							TipLength = 3.81d;
							Size = 9.525d;
							SideAngle = 0;
							break;
						}

					case "4.74":
						{
							Thickness = 8.3312;
							Length1 = 25.4;
							TipLength = 0d;
							Size = 4.7498d;
							SideAngle = 0;
							break;
						}

					case "4.78":
						{
							// Offsets are compared with a 0.001 tolerance because they are parsed
							// doubles; -1.1176 selects Size 4.7752 with SideAngle 2. An offset
							// matching none of the three values leaves zeros, as for 3.14.
							if (System.Math.Abs(tipOffset - -1.1176d) < 0.001d)
							{
								Thickness = 8.3058d;
								Length1 = 25.4;
								TipLength = 4.7752d;
								Size = 4.7752d;
								SideAngle = 2;
							}
							else if (System.Math.Abs(tipOffset - 0.2032d) < 0.001d)
							{
								Thickness = 8.7376d;
								Length1 = 20.32d;
								TipLength = 3.81d;
								Size = 9.525d;
								SideAngle = 0;
							}
							else if (System.Math.Abs(tipOffset - 1.7018d) < 0.001d)
							{
								Thickness = 11.5062d;
								Length1 = 32.0548d;
								TipLength = 6.35d;
								Size = 9.525d;
								SideAngle = 0;
							}

							break;
						}

					case "6.4":
						{
							// A zero offset, which is also what remains when no LTipOffset came
							// first, picks the second branch, with Size 6.35 and TipLength 0.
							if (System.Math.Abs(tipOffset - -2.6924d) < 0.001d)
							{
								Thickness = 8.3058d;
								Length1 = 25.4;
								TipLength = 6.35d;
								Size = 6.35d;
								SideAngle = 2;
							}
							else if (System.Math.Abs(tipOffset) < 0.001d)
							{
								Thickness = 8.3312d;
								Length1 = 25.4;
								TipLength = 0d;
								Size = 6.35d;
								SideAngle = 0;
							}
							else if (System.Math.Abs(tipOffset - 0.127d) < 0.001d)
							{
								Thickness = 11.5062d;
								Length1 = 31.96844d;
								TipLength = 6.35d;
								Size = 9.525d;
								SideAngle = 0;
							}

							break;
						}

					case "7.92":
						{
							Thickness = 8.3312d;
							Length1 = 25.4;
							TipLength = 0d;
							Size = 7.9248d;
							SideAngle = 0;
							break;
						}

					case "9.52":
						{
							Thickness = 8.3312d;
							Length1 = 25.4;
							TipLength = 0d;
							Size = 9.525d;
							SideAngle = 0;
							break;
						}

					default:
						{
							return;
						}
				}

				// The tip width node is written first, then the remembered offset as TipOffset,
				// then the geometry; FaceAngle is written as 0.
				toolNodes.Add(node);
				var TipOffsetNode = new ToolNode("TipOffset", System.Convert.ToString(tipOffset, format));
				toolNodes.Add(TipOffsetNode);
				var ThicknessNode = new ToolNode("Thickness", System.Convert.ToString(Thickness, format));
				toolNodes.Add(ThicknessNode);
				var Length1Node = new ToolNode("Length1", System.Convert.ToString(Length1, format));
				toolNodes.Add(Length1Node);
				var FaceAngleNode = new ToolNode("FaceAngle", "0");
				toolNodes.Add(FaceAngleNode);
				var TipLengthNode = new ToolNode("TipLength", System.Convert.ToString(TipLength, format));
				toolNodes.Add(TipLengthNode);
				var SizeNode = new ToolNode("Size", System.Convert.ToString(Size, format));
				toolNodes.Add(SizeNode);
				var SideAngleNode = new ToolNode("SideAngle", System.Convert.ToString(SideAngle, format));
				toolNodes.Add(SideAngleNode);
			}
		}

		/// <summary>
		/// Mutable name and value pair. AddNode renames nodes in place, possibly after they have
		/// already been put into shankNodes.
		/// </summary>
		private class ToolNode
		{
			public string Name { get; set; }

			public string Value { get; set; }

			internal ToolNode(string name, string value)
			{
				Name = name;
				Value = value;
			}

			/// <summary>
			/// Writes the value without escaping; GetToolXml builds its own elements with escaping
			/// instead.
			/// </summary>
			public override string ToString()
			{
				return "<" + Name + ">" + Value + "</" + Name + ">";
			}
		}
	}
	/// <summary>
	/// Reads up to the first depth-0 node named backup (any letter case) that has attributes, and
	/// takes its first attribute as a dotted version. Only the second number is compared: 6.5 gives
	/// [6, 5], and 5 &lt; 7, so the file counts as old. No such root, a single-part version, or a
	/// non-numeric or out-of-Int16 part all give false, the last two after logging.
	/// </summary>
	private static bool IsOldBackupFile(string path)
	{
		XmlReader reader = null;
		try
		{
			reader = XmlReader.Create(path);
			while (reader.Read())
			{
				// Depth 0 also covers the XML declaration, which has pseudo-attributes but is not
				// named backup, so it is skipped.
				if (!(reader.Depth == 0 && reader.HasAttributes && reader.Name.ToLower() == "backup"))
					continue;
				string actVersion = reader.GetAttribute(0);
				string[] strVersions = actVersion.Split('.');
				var shrVersions = new int[strVersions.Length];
				for (int i = 0, loopTo = shrVersions.Length - 1; i <= loopTo; i++)
					shrVersions[i] = System.Convert.ToInt16(strVersions[i]);
				// kleiner als 7? dann konvertieren.
				if (shrVersions[1] < 7)
				{
					reader.Close();
					return true;
				}
				else
				{
					reader.Close();
					return false;
				}
			}
		}
		catch (Exception ex)
		{
			_logger.Error(ex);
			if (reader != null)
				reader.Close();
		}

		return false;
	}
	/// <summary>
	/// Swaps every occurrence of TTGPos and TGroup in the raw text through a temporary name, then
	/// writes the result beside the source as x_Converted.bak. Example:
	/// &lt;TTGPos&gt;3&lt;/TTGPos&gt;&lt;TGroup&gt;A&lt;/TGroup&gt; becomes
	/// &lt;TGroup&gt;3&lt;/TGroup&gt;&lt;TTGPos&gt;A&lt;/TTGPos&gt;, so toolFields later stores
	/// those values in swapped columns. Read and write errors are not caught here.
	/// </summary>
	private static string FlipToolGroupAndToolGroupPos(string path)
	{
		string newFile = Path.GetDirectoryName(path) + "\\" + Path.GetFileNameWithoutExtension(path) + "_Converted.bak";
		string text = System.IO.File.ReadAllText(path);
		// The temporary name must not already occur in the file; otherwise those occurrences would
		// also end up as TGroup.
		text = text.Replace("TTGPos", "TTGPos_");
		text = text.Replace("TGroup", "TTGPos");
		text = text.Replace("TTGPos_", "TGroup");
		System.IO.File.WriteAllText(newFile, text);
		return newFile;
	}
}
}
