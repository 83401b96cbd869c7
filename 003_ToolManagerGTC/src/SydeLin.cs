using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ToolManager.GTC;
using ToolManager.GTC.Enums;

namespace ToolManager.GTC
{
    /// <summary>
    /// Runs the import: pick a zip, extract, parse, then show the tool in the dialog.
    /// </summary>
    public class SydeLin    {       

        public enum FileType { 
            GTC = 0,
            MachiningCloud = 1
        }
        
        public PackageResult packageResult;

        public Dictionary<String, String> Lines = new Dictionary<String, String>();
        public Dictionary<String, NumericValues> NumericValue= new Dictionary<String, NumericValues>();
        public Dictionary<String, String> Languages= new Dictionary<String, String>();
        public Dictionary<String, String> ClassReferences= new Dictionary<String, String>();
        public Dictionary<String, String> ItemRef= new Dictionary<String, String>();
        public String EnglishRef = String.Empty;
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

            var temp = Guid.NewGuid().ToString();
            // Each import uses a fresh random folder, removed at the end unless an exception is
            // thrown.
            String extracted = "C:\\temp\\" + temp;

            if (result == DialogResult.OK)
            {                
                String manufacturerDescription = ofd.FileName;
                ItemDescRefs = new List<string>();
                manufacturerDescription = Path.GetFileNameWithoutExtension(manufacturerDescription);

                PackageCompressor compress = new PackageCompressor();
                packageResult = compress.DecompressPackage(ofd.FileName, extracted, out IsGTC);

                // Only the last item's reference is kept in ItemRefString.
                foreach (var item in packageResult.GTC.ItemRef)
                {
                    ItemRef.Add(item.Key, item.Value);
                    ItemRefString = item.Value;
                }

                string item_edit = string.Empty;
                foreach (var item in packageResult.GTC.Lines)
                {
                    Lines.Add(item.Key, item.Value);

                    // The line of that item holds the list of "#n" references searched for the
                    // description.
                    if (item.Key == ItemRefString) 
                        item_edit = item.Value;
                }

                foreach (var item in packageResult.GTC.Languages)
                {
                    Languages.Add(item.Key, item.Value);
                    // Only the exact code "eng" sets the reference; without it EnglishRef stays
                    // empty and any line matches.
                    if (item.Value == "eng")
                        EnglishRef = item.Key;
                }

                // Must run after the language loop, since it matches against EnglishRef.
                GetItemDescription(item_edit);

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
                string picturesFolder = Path.GetFullPath(Path.Combine(extracted, "product_pictures"));
                string picturePath = Path.GetFullPath(Path.Combine(picturesFolder, packageResult.GTC.JpgFileName));
                // The resolved picture path must stay inside product_pictures, so a name such as
                // "..\x.jpg" is rejected.
                if (!picturePath.StartsWith(picturesFolder + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                    throw new FileNotFoundException("The tool picture was not found in the package", packageResult.GTC.JpgFileName);
                Image ImageFile = Image.FromFile(picturePath);
                io.picToolPic.Image = ImageFile;

                // The description is the third backslash-separated part of the quoted string, for
                // example "Drill" from "a\b\Drill".
                string Regex1 = @"STRING_WITH_LANGUAGE \('([^\\]+)\\([^\\]+)\\([^']+)', (#\d+)\);";
                Match match = Regex.Match(ItemDescription, Regex1);
                String Description = string.Empty;

                if (match.Success)
                {
                    // For the description
                    Description = match.Groups[3].Value;
                }

                io.txtDescription.Text = packageResult.GTC.FileOrganization + " - " + Description;

                DialogResult d = io.ShowDialog();
                if (d == DialogResult.OK)
                {
                }

                // Disposing releases the lock Image.FromFile keeps on the file, which must happen
                // before the folder is deleted.
                ImageFile.Dispose();
                #endregion

            }

            if (Directory.Exists(extracted))
                Directory.Delete(extracted, true);
        }

        /// <summary>
        /// Takes each "#n" in the item line in order and keeps the first referenced line containing
        /// EnglishRef, or the last one checked if none does. An unknown reference throws.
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
                var match = "#"+matched;
                ItemDescription = packageResult.GTC.Lines[match].ToString();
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
