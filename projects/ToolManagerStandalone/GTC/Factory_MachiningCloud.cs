/*
 * Loads a MachiningCloud package. Only when no P21 path is given, Report.xml from the extracted
 * folder becomes a MachiningCloud_Package. The result is always flagged non-GTC, and its package
 * is null when Report.xml is absent.
 */
using System.IO;
using System.Xml.Linq;

namespace ToolManager.GTC
{
    class Factory_MachiningCloud : BaseHelper
    {
        public override PackageResult Parse(string filePath, string extractedFolderPath)
        {
            MachiningCloud_Package machiningPackage = null;

                if (filePath == null)
                {
                    filePath = extractedFolderPath + "\\" + "Report.xml";
                    if (File.Exists(filePath))
                    {
                        XDocument xml = XDocument.Load(filePath);
                        machiningPackage = new MachiningCloud_Package(xml);
                    }
                }

            return new PackageResult(false, null, machiningPackage);
        }
    }
}
