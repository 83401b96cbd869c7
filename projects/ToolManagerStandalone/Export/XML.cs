using System;
using System.Windows.Forms;
using System.Xml;   //!!    ! Include this namespace manualy

namespace ToolManager.Export
{
    public class XML
    {
        public static bool ExportToFile(string dir, string filename, DataGridView data, bool onlySelectedRows)
        {
            XmlDocument doc = new XmlDocument();

            XmlDeclaration xmldecl;
            // The header declares the document standalone.
            xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", "yes");
            doc.AppendChild(xmldecl);

            XmlElement root = doc.CreateElement("Tools");
            doc.AppendChild(root);

            // n counts only the rows actually written, so tags run Tool-1, Tool-2, ... with no
            // gaps even when hidden or unselected rows are skipped.
            int n = 1;

            foreach (DataGridViewRow dr in data.Rows)
            {
                if (dr.Visible == true)                                 // Cheking is row vislbe
                {
                    if (onlySelectedRows)                               // Cheking is row selcted if we use only selcted rows
                    {
                        if (dr.Selected == true)
                        {
                            string tag = "Tool-" + n;                                       // Create tag in XML (main node)
                            XmlElement toolInfo = doc.CreateElement(tag);
                            doc.DocumentElement.AppendChild(toolInfo);
                            for (int i = 0; i < dr.Cells.Count; i++)                        // Add all cells in Tag
                            {
                                // A cell reports visible only when both its row and its column are
                                // visible, so hidden columns never reach the file.
                                if (dr.Cells[i].Visible == true)                            // Cheking is columns visble ( we don't add cloumns which are not visible in Tool manager )!!
                                {

                                    // The column Name becomes the element name, so it must be a
                                    // valid XML name, or CreateElement throws.
                                    XmlElement toolDetails = doc.CreateElement(data.Columns[i].Name);   //Export all columns from the datagrid

                                    toolInfo.AppendChild(toolDetails);

                                    // A null cell value converts to an empty string, giving an
                                    // empty element.
                                    XmlText txt = doc.CreateTextNode(Convert.ToString(dr.Cells[i].Value));      // Add TMP Values in Tag
                                    toolDetails.AppendChild(txt);
                                }
                            }
                            n++;
                        }
                    }
                    else                                                        // IF we don't have to use only selected rows
                    {
                        string tag = "Tool-" + n;                                       // Create tag in XML (main node)
                        XmlElement toolInfo = doc.CreateElement(tag);
                        doc.DocumentElement.AppendChild(toolInfo);
                        for (int i = 0; i < dr.Cells.Count; i++)                        // Add all cells in Tag
                        {
                            if (dr.Cells[i].Visible == true)                            // Cheking is columns visble ( we don't add cloumns which are not visible in Tool manager )!!
                            {

                                // The column Name becomes the element name, so it must be a valid
                                // XML name, or CreateElement throws.
                                XmlElement toolDetails = doc.CreateElement(data.Columns[i].Name);   //Export all columns from the datagrid

                                toolInfo.AppendChild(toolDetails);

                                XmlText txt = doc.CreateTextNode(Convert.ToString(dr.Cells[i].Value));      // Add TMP Values in Tag
                                toolDetails.AppendChild(txt);
                            }
                        }
                        n++;
                    }
                }
            }

            XmlTextWriter xmltw = new XmlTextWriter(dir + "\\" + filename, System.Text.Encoding.UTF8);

            try
            {
                // A failure while saving or closing returns false instead of throwing.
                doc.Save(xmltw);
                xmltw.Close();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
    }
}
