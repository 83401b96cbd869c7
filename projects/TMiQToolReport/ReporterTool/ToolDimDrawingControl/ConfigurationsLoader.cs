/*
 * Reads an XML file into a lookup of drawing layouts keyed by tool name. Each DrawingImageConfig
 * element at any depth becomes one DrawingImageConfig holding its labels and its image entry.
 * SafeString and SafeInt turn absent elements into an empty string or zero, so partially filled
 * entries still load. ToolDimensionalDrawing calls LoadConfigurations and picks one entry by its
 * tool name.
 */
using System.Collections.Generic;
using System.Linq;

namespace ReporterTool.ToolDimDrawingControl
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Drawing;
    using System.Xml.Linq;

    public class ConfigurationsLoader
    {
        public static Dictionary<string, DrawingImageConfig> LoadConfigurations(string xmlFilePath)
        {
            // A missing file fails here with a message naming the path, before XDocument.Load is
            // reached.
            if (!File.Exists(xmlFilePath))
            {
                throw new FileNotFoundException("Could not find the configuration file at '" + xmlFilePath + "'.");
            }
            var xml = XDocument.Load(xmlFilePath);
            var configs = xml.Descendants("DrawingImageConfig")
                             .Select(x =>
                             {
                                 var toolName = SafeString(x, "ToolName");


                                 // Read Labels
                                 var labels = x.Descendants("Label")
                                               .Select(l => new LabelConfig
                                               {
                                                   Name = SafeString(l, "Name"),
                                                   Data = SafeString(l, "Data"),
                                                   Location = new Point(
                                                      SafeInt(l.Element("Location"), "X"),
                                                      SafeInt(l.Element("Location"), "Y")
                                                   ),
                                                   Alignment = SafeString(l, "Alignment")
                                               }
                                               ).ToList();

                                 // Read Image
                                 var imageElement = x.Element("Image");
                                 // With no Image element, imageElement is null and the
                                 // null-conditional calls give an empty ImageName and location (0,
                                 // 0).
                                 var imageConfig = new ImageConfig()
                                 {
                                     ImageName = SafeString(imageElement, "ImageName"),
                                     ImageLocation = new Point(
                                         SafeInt(imageElement?.Element("ImageLocation"), "X"),
                                         SafeInt(imageElement?.Element("ImageLocation"), "Y"))
                                 };

                                 var drawingConfig = new DrawingImageConfig
                                 {
                                     ToolName = toolName,
                                     Labels = labels,
                                     Image = imageConfig
                                 };
                                 // The tool name becomes the dictionary key; ToDictionary throws
                                 // ArgumentException if two entries share a name, including two
                                 // entries that both lack ToolName.
                                 return new KeyValuePair<string, DrawingImageConfig>(toolName, drawingConfig);
                             }).ToDictionary(pair => pair.Key, pair => pair.Value);
            return configs;
        }
        private static string SafeString(XElement parent, string childName)
        {
            return (string)parent?.Element(childName) ?? string.Empty;
        }

        private static int SafeInt(XElement parent, string childName)
        {
            // The int? cast gives null for an absent element, which becomes 0; text that is not an
            // integer makes the cast throw FormatException.
            return (int?)parent?.Element(childName) ?? 0;
        }
    }

}
