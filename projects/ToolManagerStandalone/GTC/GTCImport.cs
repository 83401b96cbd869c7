/*
 * Runs an interactive tool import. The user picks a zip, PackageCompressor extracts it into a new
 * temp folder and parses it, and IsGTC selects the GTC path or the MachiningCloud path. On the GTC
 * path the parsed dictionaries are copied into the public fields, and the English item description
 * and picture are shown in ImportOptions. Both paths end in AddTool when the user confirms.
 * AddTool maps ISO 13399 symbols to columns through IsoColumns and writes the tool row, a shank
 * row for mill tools and a favorites row. The temp folder is deleted at the end of either path
 * unless an exception escapes first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.GTC;
using ToolManager.GTC.Enums;
using ToolManager.Tools;

namespace ToolManager.GTC
{
    public class GTCImport    {       

        /// <summary>
        /// Selects the extension that BaseHelper accepts: GTC needs .p21, and MachiningCloud needs
        /// .xml.
        /// </summary>
        public enum FileType { 
            GTC = 0,
            MachiningCloud = 1
        }
        
        /// <summary>
        /// Set by Import and read by ImportMachiningCloud and GetItemDescription, so those can run
        /// only after DecompressPackage.
        /// </summary>
        public PackageResult packageResult;

        /// <summary>
        /// These dictionaries are filled with Add and never cleared, so a second Import on the same
        /// object that meets the same keys throws ArgumentException.
        /// </summary>
        public Dictionary<String, String> Lines = new Dictionary<String, String>();
        public Dictionary<String, NumericValues> NumericValue= new Dictionary<String, NumericValues>();
        public Dictionary<String, String> Languages= new Dictionary<String, String>();
        public Dictionary<String, String> ClassReferences= new Dictionary<String, String>();
        public Dictionary<String, String> ItemRef= new Dictionary<String, String>();
        public String EnglishRef = String.Empty;
        /// <summary>
        /// Holds the reference from the ITEM entry enumerated last, because each loop pass
        /// overwrites it.
        /// </summary>
        public String ItemRefString = String.Empty;
        public List<String> ItemDescRefs;
        public String ItemDescription= String.Empty;

        public void Import()
        {            
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = ".zip";
            ofd.Filter = "ZIP Folder (.zip)|*.zip";
            DialogResult result = ofd.ShowDialog();
            Boolean IsGTC = false;

            // The GUID-named folder gives each import its own empty folder. Only DecompressPackage
            // creates it, so after a cancelled dialog the Exists check below finds nothing to
            // delete.
            String extracted = Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.Temp), Guid.NewGuid().ToString());

            if (result == DialogResult.OK)
            {                
                String manufacturerDescription = ofd.FileName;
                ItemDescRefs = new List<string>();
                manufacturerDescription = Path.GetFileNameWithoutExtension(manufacturerDescription);

                PackageCompressor compress = new PackageCompressor();
                // IsGTC comes back true only when a .p21 file exists under product_data_files.
                packageResult = compress.DecompressPackage(ofd.FileName, extracted, out IsGTC);

                if (!IsGTC)
                {
                    // The zip's name without its extension serves as the description. The temp
                    // folder is deleted right after the call returns.
                    ImportMachiningCloud(ofd.FileName, manufacturerDescription);
                    Directory.Delete(extracted, true);
                    return;
                }

                // Each GTC dictionary is null when the P21 file has no line of its kind, and
                // iterating a null dictionary throws.
                foreach (var item in packageResult.GTC.ItemRef)
                {
                    ItemRef.Add(item.Key, item.Value);
                    ItemRefString = item.Value;
                }

                string itemLine = string.Empty;
                foreach (var item in packageResult.GTC.Lines)
                {
                    Lines.Add(item.Key, item.Value);

                    // The ITEM line's value lists the "#n" references to the item's description
                    // lines.
                    if (item.Key == ItemRefString) 
                        itemLine = item.Value;
                }

                foreach (var item in packageResult.GTC.Languages)
                {
                    Languages.Add(item.Key, item.Value);
                    if (item.Value == "eng")
                        EnglishRef = item.Key;
                }

                // This needs EnglishRef, so it must run after the languages loop.
                GetItemDescription(itemLine);

                foreach (var item in packageResult.GTC.NumericValues)
                {
                    NumericValue.Add(item.Key, item.Value);
                }

                foreach (var item in packageResult.GTC.ClassReferences)
                {
                    ClassReferences.Add(item.Key, item.Value.ToString());
                }
                

                #region Import Gui

                ImportOptions io = new ImportOptions();
                // GetFullPath resolves "..", so a picture name that leads outside product_pictures
                // fails the prefix check and throws. The appended separator keeps a sibling folder
                // such as "product_pictures2" from passing. A null JpgFileName makes Path.Combine
                // throw ArgumentNullException.
                string picturesFolder = Path.GetFullPath(Path.Combine(extracted, "product_pictures"));
                string picturePath = Path.GetFullPath(Path.Combine(picturesFolder, packageResult.GTC.JpgFileName));
                if (!picturePath.StartsWith(picturesFolder + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                    throw new FileNotFoundException("The tool picture was not found in the package", packageResult.GTC.JpgFileName);
                // Image.FromFile keeps the file open until Dispose below. That call comes after
                // AddTool has copied the picture and before the folder is deleted.
                Image ImageFile = Image.FromFile(picturePath);
                io.picToolPic.Image = ImageFile;

                // For the quoted text 'A\B\C\D' the first two groups take "A" and "B", and group 3
                // takes "C\D", because it stops only at a quote mark. The pattern expects one
                // space before "(" and after the comma.
                string Regex1 = @"STRING_WITH_LANGUAGE \('([^\\]+)\\([^\\]+)\\([^']+)', (#\d+)\);";
                Match match = Regex.Match(ItemDescription, Regex1);
                String Description = string.Empty;

                if (match.Success)
                {
                    // For the description
                    Description = match.Groups[3].Value;
                }

                // When the regex finds no match, the description is empty and the box shows
                // "Organization - ".
                io.txtDescription.Text = packageResult.GTC.FileOrganization + " - " + Description;

                if (io.ShowDialog() == DialogResult.OK)
                {
                    // Numeric values are passed as name and value pairs. The tool counts as inch
                    // when any value's unit line text starts with "in": a UnitComponent of "#5"
                    // with Units["#5"] = "inch" gives true, and "mm" gives false.
                    AddTool(io, packageResult.GTC.NumericValues.Values.Select(v => new KeyValuePair<string, string>(v.Name, v.Value)),
                        packageResult.GTC.NumericValues.Values.Any(v => packageResult.GTC.Units != null && packageResult.GTC.Units.TryGetValue(v.UnitComponent, out string unit) && unit.StartsWith("in")),
                        picturePath);
                }

                ImageFile.Dispose();
                #endregion

            }

            // Also runs after the user cancels ImportOptions.
            if (Directory.Exists(extracted))
                Directory.Delete(extracted, true);
        }

        /// <summary>
        /// A MachiningCloud package: its Report.xml names no tool picture, so the tool is described by
        /// the package's name. A zip with neither a P21 file nor Report.xml is no package.
        /// </summary>
        private void ImportMachiningCloud(string fileName, string description)
        {
            // MachiningCloud is null when the zip held no Report.xml.
            if (packageResult.MachiningCloud == null)
                throw new FileLoadException("The file is neither a GTC nor a MachiningCloud package", fileName);

            ImportOptions io = new ImportOptions();
            io.txtDescription.Text = description;
            if (io.ShowDialog() == DialogResult.OK)
            {
                // The report's values are read by their ISO 13399 symbols, as elements or attributes,
                // in millimetres.
                var values = packageResult.MachiningCloud.XML.Descendants().Where(e => !e.HasElements).Select(e => new KeyValuePair<string, string>(e.Name.LocalName, e.Value))
                    .Concat(packageResult.MachiningCloud.XML.Descendants().Attributes().Select(a => new KeyValuePair<string, string>(a.Name.LocalName, a.Value)));
                // Leaf elements and all attributes are flattened into pairs. A symbol that occurs
                // several times is written once per occurrence, so the last value that parses
                // stays in the row.
                AddTool(io, values, false, null);
            }
        }

        /// <summary>
        /// Database columns of the ISO 13399 values a package gives, by tool class, with the factor
        /// applied: the cutting diameter DC is stored as the radius.
        /// </summary>
        private static readonly Dictionary<ToolClasses, Dictionary<string, Tuple<string, double>>> IsoColumns = new Dictionary<ToolClasses, Dictionary<string, Tuple<string, double>>>
        {
            { ToolClasses.MillTool, new Dictionary<string, Tuple<string, double>> {
                { "DC", Tuple.Create("Radius", 0.5) }, { "APMX", Tuple.Create("FluteLength", 1.0) }, { "OAL", Tuple.Create("Length", 1.0) },
                { "NOF", Tuple.Create("NumberOfFlutes", 1.0) }, { "RE", Tuple.Create("CornerRadius", 1.0) } } },
            { ToolClasses.LatheTool, new Dictionary<string, Tuple<string, double>> {
                { "IC", Tuple.Create("InscribedCircle", 1.0) }, { "RE", Tuple.Create("NoseRadius", 1.0) }, { "S", Tuple.Create("Thickness", 1.0) } } }
        };

        /// <summary>
        /// Puts the imported tool into the database, as a new tool of the class and type chosen in
        /// the options is added to the tool list: named by the description, with the package's values
        /// and picture, in the group of all tools.
        /// </summary>
        private void AddTool(ImportOptions io, IEnumerable<KeyValuePair<string, string>> values, bool inch, string picturePath)
        {
            DataSet ds = SQLServerConnection.Connection.MyDataSet;
            // The enum value of the chosen class is passed as the class id.
            Tool tool = Tool.CreateToolByToolClassId((int)io.ToolClass);
            tool.ToolType = (ToolTypes)io.ToolTypeID;
            // The shank row is inserted first and its MillToolShankID is read back. The id is set
            // on millTool before ToDataRow builds the tool row.
            if (tool is MillTool millTool)
            {
                // a mill tool has a (straight) shank row of its own
                DataRow shank = ds.Tables[Database.Tables.MillToolShanks.TableName].NewRow();
                shank["ShankTypeID"] = (int)ShankType.StraightShank;
                ds.Tables[Database.Tables.MillToolShanks.TableName].Rows.Add(shank);
                SQLServerConnection.Connection.InsertMillToolShanks();
                millTool.MillToolShankID = Convert.ToInt32(shank["MillToolShankID"]);
            }
            DataRow row = tool.ToDataRow(ds.Tables[Database.Tables.Tools.TableName].NewRow());
            row["Name"] = io.txtDescription.Text;
            row["ToolUnitID"] = inch ? ToolUnits.Inch : ToolUnits.Metric;
            row["Created"] = DateTime.Now;
            row["Modified"] = DateTime.Now;
            // Only symbols listed for the chosen class are stored, and only values that parse as
            // invariant-culture numbers. DC "12.5" on a mill tool stores Radius 6.25, while DC on
            // a lathe tool is ignored.
            foreach (var value in values)
            {
                if (IsoColumns[io.ToolClass].TryGetValue(value.Key, out var column)
                    && double.TryParse(value.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
                    row[column.Item1] = number * column.Item2;
            }
            // The row stores only the file name. The picture is copied into the picture folder and
            // overwrites a file of the same name.
            if (picturePath != null)
            {
                row["Picture"] = Path.GetFileName(picturePath);
                File.Copy(picturePath, Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath), Path.GetFileName(picturePath)), true);
            }
            ds.Tables[Database.Tables.Tools.TableName].Rows.Add(row);
            // This insert must come first, because the junction row reads row["ToolID"]
            // afterwards.
            SQLServerConnection.Connection.InsertAll();

            DataRow junctionRow = ds.Tables[Database.Tables.ToolsToolFavorites.TableName].NewRow();
            junctionRow["ToolFavoriteID"] = 0;
            junctionRow["ToolID"] = row["ToolID"];
            ds.Tables[Database.Tables.ToolsToolFavorites.TableName].Rows.Add(junctionRow);
            SQLServerConnection.Connection.InsertAll();
        }

        /// <summary>
        /// Collects every "#n" in the item line, so "(#21, #22)" gives 21 and 22. It loads the
        /// referenced lines in order and stops at the first one that contains EnglishRef. If none
        /// does, the last line loaded remains. Contains is a substring test, so "#7" also matches a
        /// line that holds "#71". A reference missing from Lines throws KeyNotFoundException.
        /// </summary>
        private void GetItemDescription(string listString)
        {
            // Get lines associated with "*,LIST, and then extracting the index on the string

            string Regex1 = @"#(\d+)";
            List<String> Matches = new List<String>(); ;
            

             MatchCollection matchCollection1 = Regex.Matches(listString, Regex1);

            foreach (Match match in matchCollection1)
            {                
               Matches.Add(match.Groups[1].Value);                
            }

            ItemDescription = string.Empty;
            foreach (string matched in Matches)
            {
                var reference = "#"+matched;
                ItemDescription = packageResult.GTC.Lines[reference];
                if (ItemDescription.Contains(EnglishRef))
                {                    
                    break;
                }
            }

        }

        private Boolean IsGTC(string fileName, string folderPath)
        {
            Boolean result = false;
            FileInfo fI = new FileInfo(fileName);
            String name = fI.Name + ((result) ? " - (GTC Package)" : " - (Machining Cloud)");

            return result;
        }
    }
}
