/*
 * Wraps the loaded Report.xml document that ImportMachiningCloud reads values from.
 */
using System.Xml.Linq;

namespace ToolManager.GTC
{
    public class MachiningCloud_Package{        
        public XDocument XML { get; set; }
        public MachiningCloud_Package(XDocument xml)
        {
            XML = xml;
        }
    }
}
