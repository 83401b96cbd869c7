using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ToolManager.Database;


namespace TMiQToolReport
{
    public class ReportFileManager
    {
        /// <summary>
        /// Later duplicate keys overwrite earlier ones and section names are ignored, so equal keys
        /// in different sections collide.
        /// </summary>
        public static Dictionary<string,string> TMiQIniParams()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            string appDataPath = Environment.GetFolderPath(
                                 Environment.SpecialFolder.CommonApplicationData);
            string iniFilePath = appDataPath+@"\FendaVo\" + "FendaVo.ini";
            foreach (string line in File.ReadLines(iniFilePath))
            {
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith(";") || line.StartsWith("["))
                {
                    continue; // Skip empty lines, comments, and section headers
                }
                // Splits at the first '=' only, so values may themselves contain '='.
                string[] parts = line.Split(new[] { '=' }, 2);
                if (parts.Length == 2)
                {
                    dictionary[parts[0].Trim()] = parts[1].Trim();
                }
            }
            return dictionary;
        }

        public static XmlDocument Language()
        {
            XmlDocument xmlDoc = new XmlDocument();

            Dictionary<string, string> dict = TMiQIniParams();

            // Throws if the ini lacks Language or InstDir.
            string language = dict["Language"];

            string langDir = dict["InstDir"] + @"\lang";

            // The same XmlDocument is reused, so when nothing matches the caller gets whichever
            // file loaded last, or an empty document if none loaded.
            foreach (string file in Directory.EnumerateFiles(langDir, "*.xml"))
            {
                try
                {
                    // Load the XML file
                    xmlDoc.Load(file);

                    // Check if the root node is Language and the attribute langCode matches the desired language
                    XmlElement root = xmlDoc.DocumentElement;

                    if (root != null && root.Name == "Language" && root.GetAttribute("langCode") == language)
                    {
                        // This is a language file for the current language, so return it.
                        return xmlDoc;
                    }
                }
                catch (Exception ex)
                {
                    // Handle any errors that may occur while processing the file
                    System.Windows.Forms.MessageBox.Show($"Error processing file {file}: {ex.Message}");
                }
            }

            // No matching langCode found, return the last loaded document
            return xmlDoc;
        }

        /// <summary>
        /// The id is inserted into the XPath as is, so an id containing a single quote breaks the
        /// query.
        /// </summary>
        public static string LanguageValue(XmlDocument doc, string id)
        {
            string type = "Labels";
            string subtype = "Details";

            // XPath query to select the Item with the specified attributes
            string xpath = $"//Item[@type='{type}' and @subtype='{subtype}' and @ID='{id}']";

            // Use SelectSingleNode to find the first matching node
            XmlNode node = doc.SelectSingleNode(xpath);

            // Check if the node was found
            if (node != null)
            {
                // Returns null rather than empty when the Item has no text attribute.
                return node.Attributes["text"]?.Value;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Language text '" + id + "' not found");
            }
            return string.Empty;
        }

    }
}
