/*
 * Writes the visible columns and rows of a DataGridView to a semicolon-separated text file. A
 * header line of column header texts comes first, then one line per exported row. The header and
 * each row walk the visible columns in the same display order, so the fields line up.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace ToolManager.Export
{
    public class CSV
    {
        /// <summary>
        /// The whole text is built in memory before the file is opened. Hidden rows are never
        /// exported, and with onlySelectedRows any unselected visible row is skipped. Returns true
        /// once the text has been written.
        /// </summary>
        public static bool ExportToFile(string dir, string filename, DataGridView data, bool onlySelectedRows)
        {
            StringBuilder sb = new StringBuilder();

            DataGridViewColumn col;
            col = data.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (col != null)
            {
                do
                {
                    sb.Append(col.HeaderText);
                    // Each field is followed by ';', so every line ends with a separator, e.g.
                    // "A;B;".
                    sb.Append(';');
                    col = data.Columns.GetNextColumn(col, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                } while (col != null);
            }
            // The header line ends with CRLF even when no column is visible, so the file then
            // starts with an empty line.
            sb.Append("\r\n");

            DataGridViewColumn tempcol;
            foreach (DataGridViewRow item in data.Rows)
            {
                if (item.Visible)
                {
                    if (onlySelectedRows)
                    {
                        if (item.Selected)
                        {
                            tempcol = data.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                            while (tempcol != null)
                            {
                                // Cells are looked up by column name. Convert.ToString turns a
                                // null value into an empty field, and values are written without
                                // quoting, so a row holding 5 and null gives "5;;".
                                sb.Append(Convert.ToString(item.Cells[tempcol.Name].Value));
                                sb.Append(';');
                                tempcol = data.Columns.GetNextColumn(tempcol, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                            }
                            sb.Append("\r\n");
                        }
                    }
                    else
                    {
                        tempcol = data.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                        while (tempcol != null)
                        {
                            sb.Append(Convert.ToString(item.Cells[tempcol.Name].Value));
                            sb.Append(';');
                            tempcol = data.Columns.GetNextColumn(tempcol, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                        }
                        sb.Append("\r\n");
                    }
                }
            }

            // The file is overwritten rather than appended and is written as UTF-8. An error while
            // opening it reaches the caller, because only the write is inside the try.
            StreamWriter sw = new StreamWriter(dir + '\\' + filename, false, Encoding.UTF8);
            try
            {
                sw.Write(sb.ToString());
                sw.Flush();
                sw.Close();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
    }
}
