/*
 * Turns the text of a P21 product data file into a GTC_Package. Parse reads all lines, and the
 * parameterless GetLines then indexes every line that starts with "#" under its "#n" key. Each
 * later step filters that index by an entity keyword with spaces around it, through
 * GetLines(string), cuts fields out with GetBetween and stores them in a dictionary under the same
 * key. All steps share the Lines list and the GTC package held by BaseHelper, so the index must be
 * built first. GetFileInfo alone reads the raw Lines, because header lines carry no "#" key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ToolManager.GTC
{
    public class Factory_GTC : BaseHelper
    {
        Dictionary<string, string> _Units;

        /// <summary>
        /// Returns a result flagged as GTC that carries the filled package. An empty file gives a
        /// package with only the default header strings and null dictionaries, and a wrong
        /// extension throws FileLoadException instead.
        /// </summary>
        public override PackageResult Parse(string filePath, string extractedFolderPath)
        {
            if (IsFileExtensionOkay(filePath, GTCImport.FileType.GTC))
            {
                GTC = new GTC_Package();              

                // ISO-8859-1 maps every byte to one character, so reading never fails on a byte
                // that cannot be decoded.
                var data = File.ReadAllLines(filePath, Encoding.GetEncoding("ISO-8859-1")).AsEnumerable();
                Lines = data.ToList();

                if (Lines.Any())
                {
                    // The order matters: every step after GetLines queries GTC.Lines. GetLanguages
                    // must also run before the import code looks for "eng".
                    GetLines();
                    GetFileInfo();
                    GetUnits();
                    GetLanguages();
                    GetStringsWithLanguage();
                    GetNumericValues();
                    GetClassReferences();
                    GetItemRef();
                    GetJpgFile();
                }
            }
            else
            {
                throw new FileLoadException("Invalid extension for a P21 file");
            }
            return new PackageResult(true, GTC,null);
        }

        /// <summary>
        /// For "#12 = UNIT ('mm');" the key is "#12" and the value is " UNIT ('mm');". The value
        /// keeps its leading space, and the keyword filters depend on that space. A line without
        /// "=" is stored whole, because IndexOf gives -1 and +1 makes it 0. A repeated key makes
        /// Add throw.
        /// </summary>
        private void GetLines()
        {
            GTC.Lines = new Dictionary<string, string>();

            if (Lines != null && Lines.Count > 0)
            {
                foreach (var line in Lines)
                {
                    if (line.StartsWith("#"))
                    {
                        var key= GetLineIndex(line);
                        var val = line.Substring(line.IndexOf("=") + 1);
                        GTC.Lines.Add(key, val);
                    }
                }
            }
        }

        /// <summary>
        /// Each header field is the quoted text of the first raw line, header or body, that
        /// contains its keyword.
        /// </summary>
        private void GetFileInfo()
        {
            if (GTC != null && GTC.Lines.Count > 0)
            {
                GTC.FileImplementationLevel = GetLineByValue("implementation_level");
                GTC.FileTimeStamp = GetLineByValue("time_stamp");
                GTC.FileOrganization = GetLineByValue("organization");
                GTC.FilePreprocessorVersion = GetLineByValue("preprocessor_version");
                GTC.FileOriginatingSystem = GetLineByValue("originating_system");
                GTC.SchemaName = GetLineByValue("FILE_SCHEMA");
            }
        }

        /// <summary>
        /// For " STRING_WITH_LANGUAGE ('Drill', #7);" the content is "Drill" and the language is
        /// "#7", read from the first "#" to the next ")". The dictionary stays null when no such
        /// line exists.
        /// </summary>
        private void GetStringsWithLanguage()
        {
            if(GTC != null)
            {
                var data = GetLines(" STRING_WITH_LANGUAGE ");
                if (data != null && data.Count() > 0)
                {
                    GTC.StringsWithLanguage = new Dictionary<string, StringsWithLanguage>();
                    StringsWithLanguage swl;
                    foreach (var item in data)
                    {
                        var content = item.Value.GetBetween("'", "'");
                        var lang = "#" + item.Value.GetBetween("#", ")");
                        swl = new StringsWithLanguage(content, lang);
                        GTC.StringsWithLanguage.Add(item.Key, swl);
                    }
                }
            }
        }

        /// <summary>
        /// For " NUMERICAL_VALUE ('DC', #5, '12.5');" the name is "DC". The value is "12.5", the
        /// first quoted text after the first "#". The unit component is "#5", the text between "#"
        /// and ",". Without a "#" the value is read from the last "$", and a line with neither
        /// throws in Substring(-1).
        /// </summary>
        private void GetNumericValues()
        {
            if (GTC != null)
            {
                var data = GetLines(" NUMERICAL_VALUE ");
                if (data != null && data.Count() > 0)
                {
                    GTC.NumericValues = new Dictionary<string, NumericValues>();
                    NumericValues nv;
                    foreach (var item in data)
                    {
                        var name = item.Value.GetBetween("'", "'");

                        string nextValue = string.Empty;
                        if (item.Value.IndexOf("#") > 0)
                        {
                            nextValue = item.Value.Substring(item.Value.IndexOf("#"));
                            nextValue = nextValue.GetBetween("'", "'");
                        }
                        else
                        {
                            nextValue = item.Value.Substring(item.Value.LastIndexOf("$"));
                            nextValue = (nextValue.GetBetween("'", "'"));
                        }
                        var unitComponent = item.Value.GetBetween("#", ",");
                        // GetBetween never returns null. A line with no "#" yields "" and
                        // therefore becomes "#", which matches no Units key.
                        if(unitComponent != null && !unitComponent.StartsWith("#"))
                        {
                            unitComponent = "#" + unitComponent;
                        }
                        nv = new NumericValues(name, nextValue, unitComponent);
                        GTC.NumericValues.Add(item.Key, nv);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the text from the first "(" to the next ",", for example "#40" from " ITEM (#40,
        /// ...)". The import code uses that value as a key into Lines.
        /// </summary>
        private void GetItemRef()
        {
            if (GTC != null)
            {
                var data = GetLines(" ITEM ");
                if (data != null && data.Count() > 0)
                {
                    GTC.ItemRef = new Dictionary<string, string>();
                    foreach (var item in data)
                    {
                        var v = item.Value.GetBetween("(", ",");
                        GTC.ItemRef.Add(item.Key, v);
                    }
                }
            }
        }

        /// <summary>
        /// Each file line whose text matches ('name', #n) is checked by looking up line #n. If that
        /// line mentions pict-3d-view-on-item-level, the name becomes JpgFileName. The break leaves
        /// only the inner loop, so when several file lines qualify the last one wins. When none
        /// qualifies, JpgFileName stays null.
        /// </summary>
        private void GetJpgFile()
        {
            if (GTC != null)
            {
                var data = GetLines(" EXTERNAL_FILE_ID_AND_LOCATION ");
                string jpgterms = @"\('([^']*)', (#\d+)\)";

                if (data != null && data.Count() > 0)
                {
                    GTC.DigitalFiles = new Dictionary<string, string>();                    
                    foreach (var item in data)
                    {
                        Match m = Regex.Match(item.Value, jpgterms);
                        if (m.Success)
                        {
                            foreach (var line in GTC.Lines)
                            {
                                if (line.Key == m.Groups[2].Value)
                                {
                                    if (line.Value.Contains("pict-3d-view-on-item-level"))
                                    {
                                        GTC.JpgFileName = m.Groups[1].Value;
                                        break;
                                    }
                                }
                            }                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads three quoted fields in turn, removing each one found before reading the next. For
        /// ('C1', 'S2', '003') this gives code C1, supplier S2 and version 003. Replace removes
        /// every copy, so ('X', 'X', '1') gives supplier "1" and an empty version.
        /// </summary>
        private void GetClassReferences()
        {
            if (GTC != null)
            {
                var data = GetLines(" PLIB_CLASS_REFERENCE ");
                if (data != null && data.Count() > 0)
                {
                    GTC.ClassReferences = new Dictionary<string, PlibClassRef>();
                    PlibClassRef plr;
                    foreach (var item in data)
                    {
                        string input = item.Value;
                        var code = input.GetBetween("'", "'");
                        input = item.Value.Replace("'"+code+"'", string.Empty);

                        var supplierBSU = input.GetBetween("'", "'");
                        input = input.Replace("'" + supplierBSU + "'", string.Empty);

                        var version = input.GetBetween("'", "'");

                        plr = new PlibClassRef(code, supplierBSU,version);
                        GTC.ClassReferences.Add(item.Key, plr);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the first quoted text of each UNIT line, for example "mm" or "inch". Numeric
        /// values point to these keys through UnitComponent.
        /// </summary>
        private void GetUnits()
        {
            if (GTC != null)
            {
                var data = GetLines(" UNIT ");
                if(data != null && data.Count() > 0)
                {
                    GTC.Units = new Dictionary<string, string>();
                    foreach (var item in data)
                    {
                        var v = item.Value.GetBetween("'", "'");
                        GTC.Units.Add(item.Key, v);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the first quoted text of each LANGUAGE line, such as "eng", under that line's
        /// key.
        /// </summary>
        private void GetLanguages()
        {
            if (GTC != null)
            {
                var data = GetLines(" LANGUAGE ");
                if (data != null && data.Count() > 0)
                {
                    GTC.Languages = new Dictionary<string, string>();
                    foreach (var item in data)
                    {
                        var v = item.Value.GetBetween("'", "'");
                        GTC.Languages.Add(item.Key, v);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a lazy substring filter over the index, or null when no package exists. The
        /// spaces around the keyword keep " UNIT " from matching inside a line such as "
        /// NUMERICAL_VALUE (".
        /// </summary>
        private IEnumerable<KeyValuePair<string,string>> GetLines(string value)
        {
            if (GTC != null)
            {
                return GTC.Lines.Where(l => l.Value.Contains(value));
            }

            return null;
        }

        /// <summary>
        /// Returns the text before the first space. A "#" line without a space makes Substring(0,
        /// -1) throw ArgumentOutOfRangeException.
        /// </summary>
        private string GetLineIndex(string item)
        {            
            return item.Substring(0, item.IndexOf(" "));
        }
        
        /// <summary>
        /// When no line contains the word, FirstOrDefault gives null, and GetBetween then throws
        /// NullReferenceException on it.
        /// </summary>
        private string GetLineByValue(string value)
        {
            return Lines.FirstOrDefault(l => l.Contains(value)).GetBetween("'", "'");
        }

      
    }

    public static class StringExtensions
    {
        /// <summary>
        /// Returns the text between the first start and the next end after it, or empty when either
        /// is missing. For example, "a'bc'd" with quote marks gives "bc".
        /// </summary>
        public static string GetBetween(this string input, string start, string end)
        {
            var start_index = input.IndexOf(start);
            if (start_index == -1)
                return string.Empty;

            start_index += start.Length;

            int end_index = input.IndexOf(end, start_index);
            if (end_index == -1)
                return string.Empty;

            return input.Substring(start_index, end_index - start_index);
        }
    }
}
