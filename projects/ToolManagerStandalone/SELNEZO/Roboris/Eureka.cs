/*
 * Exports tools from the in-memory tool dataset into an XML tool-list file. CreateToolList copies
 * every tool row into a table of older column names, adding a shank diameter looked up in the mill
 * tool shank table. It then sorts and filters that copy through a DataView and hands each
 * remaining row to one writer method chosen by its TTyp and MLTyp values. Each writer appends one
 * TOOL element under the TOOLDB root of an XmlDocument created for this call. The document is
 * saved only after every row has been written. The writers share nothing except the document and
 * root passed to them.
 */
using ToolManager.Database;
using System;
using System.Data;
using System.Xml;
using Tables = ToolManager.Database.Tables;

namespace SELNEZO.Roboris
{
  /// <summary>
  /// Every writer method is static and gets the document and root element as arguments. Each
  /// CreateToolList call builds its own XmlDocument, so elements from one export never reach
  /// another.
  /// </summary>
  public class Eureka
  {
    private SQLServerConnection _Database = null;

    public void setDatabase(SQLServerConnection value)
    {
      this._Database = value;
    }

    /// <summary>
    /// Needs sqlcon.MyDataSet to already hold the Tools table and the MillToolShanks table.
    /// MillToolShanks must have a primary key, because shanks are found with Rows.Find. The file is
    /// written to dir joined with filename by a backslash, and any existing file of that name is
    /// replaced.
    /// </summary>
    public static void CreateToolList(SQLServerConnection sqlcon, string dir, string filename, object[] ids)
    {
      // Only tools whose ID is in ids are exported. Rows come out in ToolID order because of the
      // sort, so TOOL entries appear in ascending ID order, not in the order of ids.
      // The export reads the tool columns under the names of the older tool table it was
      // written for (TTyp is ToolClassID, MLTyp ToolTypeID, MDiameter the diameter, ...); the
      // tools are copied into a table of those columns, the shank diameter from the tool's shank.
      string[,] columns = { { "ToolID", "ToolID" }, { "Name", "Name" }, { "Comment", "Comment" }, { "TTyp", "ToolClassID" }, { "MLTyp", "ToolTypeID" },
        { "TOptions", "HasOptions" }, { "MDiameter", "Diameter" }, { "MCornRad", "CornerRadius" }, { "MLength", "Length" }, { "MFLength", "FluteLength" }, { "MTipAngle", "TipAngle" } };
      DataTable tools = sqlcon.MyDataSet.Tables[Tables.Tools.TableName];
      // The copy gets the same table name as the source, and each copied column takes its source
      // column's DataType. Values can then be assigned without conversion.
      DataTable legacyTools = new DataTable(Tables.Tools.TableName);
      for (int i = 0; i < columns.GetLength(0); i++)
        legacyTools.Columns.Add(columns[i, 0], tools.Columns[columns[i, 1]].DataType);
      // The one column with no source counterpart. It is filled per row below and stays DBNull
      // when a tool has no shank or its shank has no radius.
      legacyTools.Columns.Add("MShankDia", typeof(double));
      // Select() with no filter returns all current rows of the source table, so the copy holds
      // every tool before any id filtering happens.
      foreach (DataRow tool in tools.Select())
      {
        DataRow legacyTool = legacyTools.NewRow();
        for (int i = 0; i < columns.GetLength(0); i++)
          legacyTool[columns[i, 0]] = tool[columns[i, 1]];
        // A null MillToolShankID means no shank at all. A shank ID with no matching row also gives
        // null from Find. Either way MShankDia stays empty.
        DataRow shank = tool["MillToolShankID"] == DBNull.Value ? null : sqlcon.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Find(tool["MillToolShankID"]);
        if (shank != null && shank["Radius"] != DBNull.Value)
          legacyTool["MShankDia"] = Convert.ToDouble(shank["Radius"]) * 2.0;
        legacyTools.Rows.Add(legacyTool);
      }
      // The view works over the copied table, not the live Tools table, so sorting and filtering
      // never touch the dataset.
      DataView dataView = new DataView(legacyTools);
      dataView.Sort = "ToolID";
      // Builds a DataView filter expression. For ids {3, 7, 12} the loop produces "ToolID IN
      // (3,7,12)", with commas only between items.
      string filter = "ToolID IN (";
      // Without ids (nothing selected) every tool is exported.
      if (ids != null && 0 < ids.Length)
      {
        int index = 0;
        do
        {
          // Each id is inserted through ToString without quotes, so ids must be numeric values
          // that the filter expression can compare with ToolID.
          filter += ids[index].ToString();
          if (index + 1 < ids.Length)
            filter += ",";
          ++index;
        }
        while (index < ids.Length);
      }
      // A null ids clears the filter. Any non-null array closes the IN list built above.
      dataView.RowFilter = ids == null ? "" : filter + ")";
      XmlDocument xmlDocument = new XmlDocument();
      // Declares UTF-8 and standalone, which matches the UTF8 encoding of the writer used to save.
      XmlDeclaration declaration = xmlDocument.CreateXmlDeclaration("1.0", "utf-8", "yes");
      xmlDocument.AppendChild(declaration);
      // TOOLDB is the document's single root element. Every writer appends its TOOL element here,
      // so the elements appear in the view's ascending ToolID order.
      XmlElement toolDb = xmlDocument.CreateElement("TOOLDB");
      xmlDocument.AppendChild(toolDb);
      // The loop walks the enumerator by hand and disposes it in finally when it is IDisposable,
      // just as a foreach would.
      System.Collections.IEnumerator enumerator = dataView.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          DataRowView current = (DataRowView) enumerator.Current;
          // Only rows with TTyp 0 produce output. Rows of any other TTyp are skipped without
          // notice.
          if (Convert.ToInt32(current["TTyp"]) == 0)
          {
            // MLTyp picks the writer. Values 0, 1, 3, 4, 5 and 14 use Schruppfraeser, 2 uses
            // Kugelfraeser, 6 and 8 use Bohrer, 13 uses Plansenker, and 22 uses Lollipop. Every
            // other value writes nothing.
            switch (Convert.ToInt32(current["MLTyp"]))
            {
              case 0:
                Eureka.Schruppfraeser(current, xmlDocument, toolDb);
                // Inside the switch, continue moves the while loop on to the next row. That is why
                // each handled case ends here and does not reach the Lollipop call after the
                // switch.
                continue;
              case 1:
                Eureka.Schruppfraeser(current, xmlDocument, toolDb);
                continue;
              case 2:
                Eureka.Kugelfraeser(current, xmlDocument, toolDb);
                continue;
              case 3:
                Eureka.Schruppfraeser(current, xmlDocument, toolDb);
                continue;
              case 4:
                Eureka.Schruppfraeser(current, xmlDocument, toolDb);
                continue;
              case 5:
                Eureka.Schruppfraeser(current, xmlDocument, toolDb);
                continue;
              case 6:
                Eureka.Bohrer(current, xmlDocument, toolDb);
                continue;
              case 7:
                // Types 7, 9 to 12, 15 to 21 and any unlisted value go straight to the next row,
                // so those tools are absent from the file.
                continue;
              case 8:
                Eureka.Bohrer(current, xmlDocument, toolDb);
                continue;
              case 9:
                continue;
              case 10:
                continue;
              case 11:
                continue;
              case 12:
                continue;
              case 13:
                Eureka.Plansenker(current, xmlDocument, toolDb);
                continue;
              case 14:
                Eureka.Schruppfraeser(current, xmlDocument, toolDb);
                continue;
              case 15:
                continue;
              case 16:
                continue;
              case 17:
                continue;
              case 18:
                continue;
              case 19:
                continue;
              case 20:
                continue;
              case 21:
                continue;
              case 22:
                // The only case that leaves the switch with break, so MLTyp 22 is the only value
                // that reaches the Lollipop call below it.
                break;
              default:
                continue;
            }
            Eureka.Lollipop(current, xmlDocument, toolDb);
          }
        }
      }
      finally
      {
        // The DataView enumerator may not implement IDisposable, so the cast is checked before
        // Dispose is called.
        IDisposable disposable = enumerator as IDisposable;
        if (disposable != null)
          disposable.Dispose();
      }
      // Encoding.UTF8 writes a byte order mark at the start of the file, ahead of the declaration.
      XmlTextWriter xmlTextWriter = new XmlTextWriter(dir + "\\" + filename, System.Text.Encoding.UTF8);
      xmlDocument.Save(xmlTextWriter);
      // Closing the writer flushes the saved document to disk and releases the file.
      xmlTextWriter.Close();
    }

    /// <summary>
    /// Writes one TOOL element with ID, OFFSETZ, DIAMETER, TYPE MILL and fixed trace-colour
    /// attributes. Its children are DESCR from Name, CODE from Comment, a CUTTER, and a cylindrical
    /// SHANK. Null text columns become an empty string, and null numbers mostly become 0.
    /// </summary>
    private static void Schruppfraeser(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
      XmlElement element1 = x0.CreateElement("TOOL");
      XmlAttribute attribute1 = x0.CreateAttribute("ID");
      XmlText textNode1 = x0.CreateTextNode(row["ToolID"].ToString());
      attribute1.AppendChild(textNode1);
      element1.Attributes.Append(attribute1);
      XmlAttribute attribute2 = x0.CreateAttribute("OFFSETZ");
      // OFFSETZ is the overall tool length, with 0 written when MLength is null.
      XmlText textNode2 = row["MLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MLength"].ToString());
      attribute2.AppendChild(textNode2);
      element1.Attributes.Append(attribute2);
      XmlAttribute attribute3 = x0.CreateAttribute("DIAMETER");
      XmlText textNode3 = row["MLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MDiameter"].ToString());
      attribute3.AppendChild(textNode3);
      element1.Attributes.Append(attribute3);
      XmlAttribute attribute4 = x0.CreateAttribute("TYPE");
      XmlText textNode4 = x0.CreateTextNode("MILL");
      attribute4.AppendChild(textNode4);
      element1.Attributes.Append(attribute4);
      XmlAttribute attribute5 = x0.CreateAttribute("TRACECOLOR");
      XmlText textNode5 = x0.CreateTextNode(Convert.ToString(18));
      attribute5.AppendChild(textNode5);
      element1.Attributes.Append(attribute5);
      XmlAttribute attribute6 = x0.CreateAttribute("AUTOTRACECOLOR");
      XmlText textNode6 = x0.CreateTextNode("FALSE");
      attribute6.AppendChild(textNode6);
      element1.Attributes.Append(attribute6);
      XmlElement element2 = x0.CreateElement("DESCR");
      // DESCR carries the tool's Name and CODE carries its Comment. Each becomes empty text when
      // null.
      XmlText textNode7 = row["Name"] == DBNull.Value ? x0.CreateTextNode("") : x0.CreateTextNode(row["Name"].ToString());
      element2.AppendChild(textNode7);
      element1.AppendChild(element2);
      XmlElement element3 = x0.CreateElement("CODE");
      XmlText textNode8 = row["Comment"] == DBNull.Value ? x0.CreateTextNode("") : x0.CreateTextNode(row["Comment"].ToString());
      element3.AppendChild(textNode8);
      element1.AppendChild(element3);
      XmlElement element4 = x0.CreateElement("CUTTER");
      XmlAttribute attribute7 = x0.CreateAttribute("TYPE");
      // A positive corner radius makes the cutter STANDARD and adds a FILLET child. A zero or null
      // radius makes it FLAT with no FILLET. For example, MCornRad 0.5 gives STANDARD and FILLET
      // 0.5, while MCornRad 0 gives FLAT.
      XmlText textNode9 = row["MCornRad"] != DBNull.Value && Convert.ToDouble(row["MCornRad"]) > 0.0 ? x0.CreateTextNode("STANDARD") : x0.CreateTextNode("FLAT");
      attribute7.AppendChild(textNode9);
      element4.Attributes.Append(attribute7);
      if (row["MCornRad"] != DBNull.Value && Convert.ToDouble(row["MCornRad"]) > 0.0)
      {
        XmlElement element5 = x0.CreateElement("FILLET");
        XmlText textNode10 = x0.CreateTextNode(row["MCornRad"].ToString());
        element5.AppendChild(textNode10);
        element4.AppendChild(element5);
      }
      XmlElement element6 = x0.CreateElement("HEIGHT");
      // The cutter's height is the flute length.
      XmlText textNode11 = row["MFLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MFLength"].ToString());
      element6.AppendChild(textNode11);
      element4.AppendChild(element6);
      XmlElement element7 = x0.CreateElement("COLOR");
      XmlText textNode12 = x0.CreateTextNode("0.8 0.8 0");
      element7.AppendChild(textNode12);
      element4.AppendChild(element7);
      element1.AppendChild(element4);
      XmlElement element8 = x0.CreateElement("SHANK");
      XmlAttribute attribute8 = x0.CreateAttribute("TYPE");
      XmlText textNode13 = x0.CreateTextNode("CYLINDER");
      attribute8.AppendChild(textNode13);
      element8.Attributes.Append(attribute8);
      XmlAttribute attribute9 = x0.CreateAttribute("POSZ");
      // The shank's POSZ uses the same flute length as the cutter HEIGHT. With MFLength 25, both
      // values are 25, so the shank starts where the cutter ends.
      XmlText textNode14 = row["MFLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MFLength"].ToString());
      attribute9.AppendChild(textNode14);
      element8.Attributes.Append(attribute9);
      XmlElement element9 = x0.CreateElement("DIAMETER");
      // When TOptions is true, the shank diameter is MShankDia, taken from the shank table.
      // Otherwise the cutting diameter MDiameter is used. For example, TOptions true with a shank
      // radius of 5 writes 10, and TOptions false with MDiameter 12 writes 12.
      XmlText textNode15 = row["TOptions"] == DBNull.Value || !Convert.ToBoolean(row["TOptions"]) ? x0.CreateTextNode(row["MDiameter"].ToString()) : x0.CreateTextNode(row["MShankDia"].ToString());
      element9.AppendChild(textNode15);
      element8.AppendChild(element9);
      XmlElement element10 = x0.CreateElement("HEIGHT");
      // Shank height is the overall length minus the flute length. MLength 80 and MFLength 25 give
      // 55. If either value is null, the height is 0.
      XmlText textNode16 = row["MLength"] == DBNull.Value || row["MFLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(Convert.ToString(Convert.ToDouble(row["MLength"].ToString()) - Convert.ToDouble(row["MFLength"].ToString())));
      element10.AppendChild(textNode16);
      element8.AppendChild(element10);
      XmlElement element11 = x0.CreateElement("COLOR");
      XmlText textNode17 = x0.CreateTextNode("0.5 0.5 0");
      element11.AppendChild(textNode17);
      element8.AppendChild(element11);
      element1.AppendChild(element8);
      element1.AppendChild(element8);
      // Appending to the root in call order keeps the file in the same ToolID order as the sorted
      // view.
      xWurzel.AppendChild(element1);
    }

    /// <summary>
    /// Produces exactly the same TOOL element as Schruppfraeser.
    /// </summary>
    private static void Schlichtfraeser(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
      Eureka.Schruppfraeser(row, x0, xWurzel);
    }

    /// <summary>
    /// Follows the Schruppfraeser layout, but the cutter is always SEMISPHERIC with no FILLET,
    /// whatever the corner radius. The DIAMETER attribute checks MDiameter itself for null.
    /// </summary>
    private static void Kugelfraeser(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
      XmlElement element1 = x0.CreateElement("TOOL");
      XmlAttribute attribute1 = x0.CreateAttribute("ID");
      XmlText textNode1 = x0.CreateTextNode(row["ToolID"].ToString());
      attribute1.AppendChild(textNode1);
      element1.Attributes.Append(attribute1);
      XmlAttribute attribute2 = x0.CreateAttribute("OFFSETZ");
      XmlText textNode2 = row["MLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MLength"].ToString());
      attribute2.AppendChild(textNode2);
      element1.Attributes.Append(attribute2);
      XmlAttribute attribute3 = x0.CreateAttribute("DIAMETER");
      XmlText textNode3 = row["MDiameter"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MDiameter"].ToString());
      attribute3.AppendChild(textNode3);
      element1.Attributes.Append(attribute3);
      XmlAttribute attribute4 = x0.CreateAttribute("TYPE");
      XmlText textNode4 = x0.CreateTextNode("MILL");
      attribute4.AppendChild(textNode4);
      element1.Attributes.Append(attribute4);
      XmlAttribute attribute5 = x0.CreateAttribute("TRACECOLOR");
      XmlText textNode5 = x0.CreateTextNode(Convert.ToString(18));
      attribute5.AppendChild(textNode5);
      element1.Attributes.Append(attribute5);
      XmlAttribute attribute6 = x0.CreateAttribute("AUTOTRACECOLOR");
      XmlText textNode6 = x0.CreateTextNode("FALSE");
      attribute6.AppendChild(textNode6);
      element1.Attributes.Append(attribute6);
      XmlElement element2 = x0.CreateElement("DESCR");
      XmlText textNode7 = row["Name"] == DBNull.Value ? x0.CreateTextNode("") : x0.CreateTextNode(row["Name"].ToString());
      element2.AppendChild(textNode7);
      element1.AppendChild(element2);
      XmlElement element3 = x0.CreateElement("CODE");
      XmlText textNode8 = row["Comment"] == DBNull.Value ? x0.CreateTextNode("") : x0.CreateTextNode(row["Comment"].ToString());
      element3.AppendChild(textNode8);
      element1.AppendChild(element3);
      XmlElement element4 = x0.CreateElement("CUTTER");
      XmlAttribute attribute7 = x0.CreateAttribute("TYPE");
      // SEMISPHERIC is written for every row, so MCornRad has no effect on the cutter type here.
      XmlText textNode9 = x0.CreateTextNode("SEMISPHERIC");
      attribute7.AppendChild(textNode9);
      element4.Attributes.Append(attribute7);
      XmlElement element5 = x0.CreateElement("HEIGHT");
      XmlText textNode10 = row["MCornRad"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MFLength"].ToString());
      element5.AppendChild(textNode10);
      element4.AppendChild(element5);
      XmlElement element6 = x0.CreateElement("COLOR");
      XmlText textNode11 = x0.CreateTextNode("0.8 0.8 0");
      element6.AppendChild(textNode11);
      element4.AppendChild(element6);
      element1.AppendChild(element4);
      XmlElement element7 = x0.CreateElement("SHANK");
      XmlAttribute attribute8 = x0.CreateAttribute("TYPE");
      XmlText textNode12 = x0.CreateTextNode("CYLINDER");
      attribute8.AppendChild(textNode12);
      element7.Attributes.Append(attribute8);
      XmlAttribute attribute9 = x0.CreateAttribute("POSZ");
      XmlText textNode13 = row["MFLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MFLength"].ToString());
      attribute9.AppendChild(textNode13);
      element7.Attributes.Append(attribute9);
      XmlElement element8 = x0.CreateElement("DIAMETER");
      // Uses the same shank diameter rule as Schruppfraeser: MShankDia when TOptions is true,
      // otherwise MDiameter.
      XmlText textNode14 = row["TOptions"] == DBNull.Value || !Convert.ToBoolean(row["TOptions"]) ? x0.CreateTextNode(row["MDiameter"].ToString()) : x0.CreateTextNode(row["MShankDia"].ToString());
      element8.AppendChild(textNode14);
      element7.AppendChild(element8);
      XmlElement element9 = x0.CreateElement("HEIGHT");
      // Shank height is MLength minus MFLength, or 0 when either is null. MLength 80 and MFLength
      // 30 give 50.
      XmlText textNode15 = row["MLength"] == DBNull.Value || row["MFLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(Convert.ToString(Convert.ToDouble(row["MLength"].ToString()) - Convert.ToDouble(row["MFLength"].ToString())));
      element9.AppendChild(textNode15);
      element7.AppendChild(element9);
      XmlElement element10 = x0.CreateElement("COLOR");
      XmlText textNode16 = x0.CreateTextNode("0.5 0.5 0");
      element10.AppendChild(textNode16);
      element7.AppendChild(element10);
      element1.AppendChild(element7);
      element1.AppendChild(element7);
      xWurzel.AppendChild(element1);
    }

    /// <summary>
    /// Output is identical to Schruppfraeser.
    /// </summary>
    private static void Eckmesserkopf(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
      Eureka.Schruppfraeser(row, x0, xWurzel);
    }

    /// <summary>
    /// Output is identical to Schruppfraeser.
    /// </summary>
    private static void Messerkopf(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
      Eureka.Schruppfraeser(row, x0, xWurzel);
    }

    /// <summary>
    /// Output is identical to Schruppfraeser.
    /// </summary>
    private static void Scheibenfraeser(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
      Eureka.Schruppfraeser(row, x0, xWurzel);
    }

    /// <summary>
    /// Writes a drill entry with TYPE DRILL on both the tool and its cutter. The cutter takes the
    /// whole overall length as its height and carries the tip angle. The shank sits at the top with
    /// height 0 and the cutting diameter. For example, MLength 100 gives a cutter HEIGHT of 100, a
    /// shank POSZ of 100 and a shank HEIGHT of 0.
    /// </summary>
    private static void Bohrer(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
      XmlElement element1 = x0.CreateElement("TOOL");
      XmlAttribute attribute1 = x0.CreateAttribute("ID");
      XmlText textNode1 = x0.CreateTextNode(row["ToolID"].ToString());
      attribute1.AppendChild(textNode1);
      element1.Attributes.Append(attribute1);
      XmlAttribute attribute2 = x0.CreateAttribute("OFFSETZ");
      XmlText textNode2 = row["MLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MLength"].ToString());
      attribute2.AppendChild(textNode2);
      element1.Attributes.Append(attribute2);
      XmlAttribute attribute3 = x0.CreateAttribute("DIAMETER");
      XmlText textNode3 = row["MLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MDiameter"].ToString());
      attribute3.AppendChild(textNode3);
      element1.Attributes.Append(attribute3);
      XmlAttribute attribute4 = x0.CreateAttribute("TYPE");
      XmlText textNode4 = x0.CreateTextNode("DRILL");
      attribute4.AppendChild(textNode4);
      element1.Attributes.Append(attribute4);
      XmlAttribute attribute5 = x0.CreateAttribute("TRACECOLOR");
      XmlText textNode5 = x0.CreateTextNode(Convert.ToString(18));
      attribute5.AppendChild(textNode5);
      element1.Attributes.Append(attribute5);
      XmlAttribute attribute6 = x0.CreateAttribute("AUTOTRACECOLOR");
      XmlText textNode6 = x0.CreateTextNode("FALSE");
      attribute6.AppendChild(textNode6);
      element1.Attributes.Append(attribute6);
      XmlElement element2 = x0.CreateElement("DESCR");
      XmlText textNode7 = row["Name"] == DBNull.Value ? x0.CreateTextNode("") : x0.CreateTextNode(row["Name"].ToString());
      element2.AppendChild(textNode7);
      element1.AppendChild(element2);
      XmlElement element3 = x0.CreateElement("CODE");
      XmlText textNode8 = row["Comment"] == DBNull.Value ? x0.CreateTextNode("") : x0.CreateTextNode(row["Comment"].ToString());
      element3.AppendChild(textNode8);
      element1.AppendChild(element3);
      XmlElement element4 = x0.CreateElement("CUTTER");
      XmlAttribute attribute7 = x0.CreateAttribute("TYPE");
      XmlText textNode9 = x0.CreateTextNode("DRILL");
      attribute7.AppendChild(textNode9);
      element4.Attributes.Append(attribute7);
      XmlElement element5 = x0.CreateElement("ANGLE");
      // ANGLE is the tip angle, with 0 written when MTipAngle is null.
      XmlText textNode10 = row["MTipAngle"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MTipAngle"].ToString());
      element5.AppendChild(textNode10);
      element4.AppendChild(element5);
      XmlElement element6 = x0.CreateElement("HEIGHT");
      // Unlike the mill writers, the cutter height is MLength rather than MFLength.
      XmlText textNode11 = row["MLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MLength"].ToString());
      element6.AppendChild(textNode11);
      element4.AppendChild(element6);
      XmlElement element7 = x0.CreateElement("COLOR");
      XmlText textNode12 = x0.CreateTextNode("0.8 0.8 0");
      element7.AppendChild(textNode12);
      element4.AppendChild(element7);
      element1.AppendChild(element4);
      XmlElement element8 = x0.CreateElement("SHANK");
      XmlAttribute attribute8 = x0.CreateAttribute("TYPE");
      XmlText textNode13 = x0.CreateTextNode("CYLINDER");
      attribute8.AppendChild(textNode13);
      element8.Attributes.Append(attribute8);
      XmlAttribute attribute9 = x0.CreateAttribute("POSZ");
      // POSZ equals the cutter height, so the zero-height shank begins at the top of the cutter.
      XmlText textNode14 = row["MLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MLength"].ToString());
      attribute9.AppendChild(textNode14);
      element8.Attributes.Append(attribute9);
      XmlElement element9 = x0.CreateElement("DIAMETER");
      // The shank diameter is always MDiameter here, and TOptions and MShankDia are not consulted.
      // A null MDiameter gives 0.
      XmlText textNode15 = row["MDiameter"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MDiameter"].ToString());
      element9.AppendChild(textNode15);
      element8.AppendChild(element9);
      XmlElement element10 = x0.CreateElement("HEIGHT");
      XmlText textNode16 = x0.CreateTextNode(Convert.ToString(0));
      element10.AppendChild(textNode16);
      element8.AppendChild(element10);
      XmlElement element11 = x0.CreateElement("COLOR");
      XmlText textNode17 = x0.CreateTextNode("0.5 0.5 0");
      element11.AppendChild(textNode17);
      element8.AppendChild(element11);
      element1.AppendChild(element8);
      element1.AppendChild(element8);
      xWurzel.AppendChild(element1);
    }

    private static void Zentrierbohrer(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
    }

    /// <summary>
    /// Produces exactly the same TOOL element as Bohrer.
    /// </summary>
    private static void Anbohrer(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
      Eureka.Bohrer(row, x0, xWurzel);
    }

    private static void Bohrstange(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
    }

    private static void Gewindebohrer_mit_Ausgleich(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
    }

    private static void Senker(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
    }

    private static void Reibahle(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
    }

    /// <summary>
    /// Follows the Schruppfraeser layout, except that the cutter is always STANDARD with a FILLET
    /// element. The shank height also depends on TOptions.
    /// </summary>
    private static void Plansenker(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
      XmlElement element1 = x0.CreateElement("TOOL");
      XmlAttribute attribute1 = x0.CreateAttribute("ID");
      XmlText textNode1 = x0.CreateTextNode(row["ToolID"].ToString());
      attribute1.AppendChild(textNode1);
      element1.Attributes.Append(attribute1);
      XmlAttribute attribute2 = x0.CreateAttribute("OFFSETZ");
      XmlText textNode2 = row["MLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MLength"].ToString());
      attribute2.AppendChild(textNode2);
      element1.Attributes.Append(attribute2);
      XmlAttribute attribute3 = x0.CreateAttribute("DIAMETER");
      XmlText textNode3 = row["MLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MDiameter"].ToString());
      attribute3.AppendChild(textNode3);
      element1.Attributes.Append(attribute3);
      XmlAttribute attribute4 = x0.CreateAttribute("TYPE");
      XmlText textNode4 = x0.CreateTextNode("MILL");
      attribute4.AppendChild(textNode4);
      element1.Attributes.Append(attribute4);
      XmlAttribute attribute5 = x0.CreateAttribute("TRACECOLOR");
      XmlText textNode5 = x0.CreateTextNode(Convert.ToString(18));
      attribute5.AppendChild(textNode5);
      element1.Attributes.Append(attribute5);
      XmlAttribute attribute6 = x0.CreateAttribute("AUTOTRACECOLOR");
      XmlText textNode6 = x0.CreateTextNode("FALSE");
      attribute6.AppendChild(textNode6);
      element1.Attributes.Append(attribute6);
      XmlElement element2 = x0.CreateElement("DESCR");
      XmlText textNode7 = row["Name"] == DBNull.Value ? x0.CreateTextNode("") : x0.CreateTextNode(row["Name"].ToString());
      element2.AppendChild(textNode7);
      element1.AppendChild(element2);
      XmlElement element3 = x0.CreateElement("CODE");
      XmlText textNode8 = row["Comment"] == DBNull.Value ? x0.CreateTextNode("") : x0.CreateTextNode(row["Comment"].ToString());
      element3.AppendChild(textNode8);
      element1.AppendChild(element3);
      XmlElement element4 = x0.CreateElement("CUTTER");
      XmlAttribute attribute7 = x0.CreateAttribute("TYPE");
      XmlText textNode9 = x0.CreateTextNode("STANDARD");
      attribute7.AppendChild(textNode9);
      element4.Attributes.Append(attribute7);
      XmlElement element5 = x0.CreateElement("FILLET");
      // The FILLET element is written even without a radius, holding 0 when MCornRad is null. For
      // example, MCornRad 2 writes FILLET 2.
      XmlText textNode10 = row["MCornRad"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MCornRad"].ToString());
      element5.AppendChild(textNode10);
      element4.AppendChild(element5);
      XmlElement element6 = x0.CreateElement("HEIGHT");
      // Cutter height is the flute length, and the shank POSZ below uses the same value.
      XmlText textNode11 = row["MFLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MFLength"].ToString());
      element6.AppendChild(textNode11);
      element4.AppendChild(element6);
      XmlElement element7 = x0.CreateElement("COLOR");
      XmlText textNode12 = x0.CreateTextNode("0.8 0.8 0");
      element7.AppendChild(textNode12);
      element4.AppendChild(element7);
      element1.AppendChild(element4);
      XmlElement element8 = x0.CreateElement("SHANK");
      XmlAttribute attribute8 = x0.CreateAttribute("TYPE");
      XmlText textNode13 = x0.CreateTextNode("CYLINDER");
      attribute8.AppendChild(textNode13);
      element8.Attributes.Append(attribute8);
      XmlAttribute attribute9 = x0.CreateAttribute("POSZ");
      XmlText textNode14 = row["MFLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MFLength"].ToString());
      attribute9.AppendChild(textNode14);
      element8.Attributes.Append(attribute9);
      XmlElement element9 = x0.CreateElement("DIAMETER");
      // Uses the same shank diameter rule as Schruppfraeser: MShankDia when TOptions is true,
      // otherwise MDiameter.
      XmlText textNode15 = row["TOptions"] == DBNull.Value || !Convert.ToBoolean(row["TOptions"]) ? x0.CreateTextNode(row["MDiameter"].ToString()) : x0.CreateTextNode(row["MShankDia"].ToString());
      element9.AppendChild(textNode15);
      element8.AppendChild(element9);
      XmlElement element10 = x0.CreateElement("HEIGHT");
      XmlText textNode16;
      // The shank gets a height only when TOptions is true. With TOptions null or false, the
      // height is 0, even when both lengths are known. When TOptions is true, it is MLength minus
      // MFLength, as in Schruppfraeser.
      if (row["TOptions"] != DBNull.Value && Convert.ToBoolean(row["TOptions"]))
        textNode16 = row["MLength"] == DBNull.Value || row["MFLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(Convert.ToString(Convert.ToDouble(row["MLength"].ToString()) - Convert.ToDouble(row["MFLength"].ToString())));
      else
        textNode16 = x0.CreateTextNode(Convert.ToString(0));
      element10.AppendChild(textNode16);
      element8.AppendChild(element10);
      XmlElement element11 = x0.CreateElement("COLOR");
      XmlText textNode17 = x0.CreateTextNode("0.5 0.5 0");
      element11.AppendChild(textNode17);
      element8.AppendChild(element11);
      element1.AppendChild(element8);
      element1.AppendChild(element8);
      xWurzel.AppendChild(element1);
    }

    /// <summary>
    /// Output is identical to Schruppfraeser.
    /// </summary>
    private static void Spindelwerkzeug(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
      Eureka.Schruppfraeser(row, x0, xWurzel);
    }

    private static void Gewindefraeser(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
    }

    private static void Ruecksenker(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
    }

    private static void Gewindebohrer_ohne_Ausgleich(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
    }

    private static void Radiusfraeser(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
    }

    private static void MFormwerkzeug(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
    }

    /// <summary>
    /// Writes a SPHERIC cutter. The cutter has a fixed SPHERIC_TCPTYPE and, unlike the other
    /// writers, no HEIGHT element. The shank starts at the flute length.
    /// </summary>
    private static void Lollipop(DataRowView row, XmlDocument x0, XmlElement xWurzel)
    {
      XmlElement element1 = x0.CreateElement("TOOL");
      XmlAttribute attribute1 = x0.CreateAttribute("ID");
      XmlText textNode1 = x0.CreateTextNode(row["ToolID"].ToString());
      attribute1.AppendChild(textNode1);
      element1.Attributes.Append(attribute1);
      XmlAttribute attribute2 = x0.CreateAttribute("OFFSETZ");
      XmlText textNode2 = row["MLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MLength"].ToString());
      attribute2.AppendChild(textNode2);
      element1.Attributes.Append(attribute2);
      XmlAttribute attribute3 = x0.CreateAttribute("DIAMETER");
      XmlText textNode3 = row["MLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MDiameter"].ToString());
      attribute3.AppendChild(textNode3);
      element1.Attributes.Append(attribute3);
      XmlAttribute attribute4 = x0.CreateAttribute("TYPE");
      XmlText textNode4 = x0.CreateTextNode("MILL");
      attribute4.AppendChild(textNode4);
      element1.Attributes.Append(attribute4);
      XmlAttribute attribute5 = x0.CreateAttribute("TRACECOLOR");
      XmlText textNode5 = x0.CreateTextNode(Convert.ToString(18));
      attribute5.AppendChild(textNode5);
      element1.Attributes.Append(attribute5);
      XmlAttribute attribute6 = x0.CreateAttribute("AUTOTRACECOLOR");
      XmlText textNode6 = x0.CreateTextNode("FALSE");
      attribute6.AppendChild(textNode6);
      element1.Attributes.Append(attribute6);
      XmlElement element2 = x0.CreateElement("DESCR");
      XmlText textNode7 = row["Name"] == DBNull.Value ? x0.CreateTextNode("") : x0.CreateTextNode(row["Name"].ToString());
      element2.AppendChild(textNode7);
      element1.AppendChild(element2);
      XmlElement element3 = x0.CreateElement("CODE");
      XmlText textNode8 = row["Comment"] == DBNull.Value ? x0.CreateTextNode("") : x0.CreateTextNode(row["Comment"].ToString());
      element3.AppendChild(textNode8);
      element1.AppendChild(element3);
      XmlElement element4 = x0.CreateElement("CUTTER");
      XmlAttribute attribute7 = x0.CreateAttribute("TYPE");
      XmlText textNode9 = x0.CreateTextNode("SPHERIC");
      attribute7.AppendChild(textNode9);
      element4.Attributes.Append(attribute7);
      XmlElement element5 = x0.CreateElement("SPHERIC_TCPTYPE");
      // SPHERIC_TCPTYPE is written as 0 for every tool. No row value feeds it.
      XmlText textNode10 = x0.CreateTextNode(Convert.ToString(0));
      element5.AppendChild(textNode10);
      element4.AppendChild(element5);
      XmlElement element6 = x0.CreateElement("COLOR");
      XmlText textNode11 = x0.CreateTextNode("0.8 0.8 0");
      element6.AppendChild(textNode11);
      element4.AppendChild(element6);
      element1.AppendChild(element4);
      XmlElement element7 = x0.CreateElement("SHANK");
      XmlAttribute attribute8 = x0.CreateAttribute("TYPE");
      XmlText textNode12 = x0.CreateTextNode("CYLINDER");
      attribute8.AppendChild(textNode12);
      element7.Attributes.Append(attribute8);
      XmlAttribute attribute9 = x0.CreateAttribute("POSZ");
      // The shank's POSZ is the flute length, or 0 when MFLength is null.
      XmlText textNode13 = row["MFLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MFLength"].ToString());
      attribute9.AppendChild(textNode13);
      element7.Attributes.Append(attribute9);
      XmlElement element8 = x0.CreateElement("DIAMETER");
      // The shank diameter is MShankDia only when TOptions is true and MShankDia is present. Every
      // other case writes 0, with no fallback to MDiameter. For example, TOptions true with a
      // shank radius of 3 writes 6, and TOptions false writes 0.
      XmlText textNode14 = row["MShankDia"] == DBNull.Value || row["TOptions"] == DBNull.Value || !Convert.ToBoolean(row["TOptions"]) ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(row["MShankDia"].ToString());
      element8.AppendChild(textNode14);
      element7.AppendChild(element8);
      XmlElement element9 = x0.CreateElement("HEIGHT");
      // Shank height is MLength minus MFLength, with the same null-gives-0 rule as
      // Schruppfraeser.
      XmlText textNode15 = row["MLength"] == DBNull.Value || row["MFLength"] == DBNull.Value ? x0.CreateTextNode(Convert.ToString(0)) : x0.CreateTextNode(Convert.ToString(Convert.ToDouble(row["MLength"].ToString()) - Convert.ToDouble(row["MFLength"].ToString())));
      element9.AppendChild(textNode15);
      element7.AppendChild(element9);
      XmlElement element10 = x0.CreateElement("COLOR");
      XmlText textNode16 = x0.CreateTextNode("0.5 0.5 0");
      element10.AppendChild(textNode16);
      element7.AppendChild(element10);
      element1.AppendChild(element7);
      element1.AppendChild(element7);
      // The finished TOOL element goes under the root in the same sorted order as the other
      // writers' elements.
      xWurzel.AppendChild(element1);
    }
  }
}
