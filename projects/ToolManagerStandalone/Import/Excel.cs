using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ExcelDataReader;

namespace ToolManager.Import
{
    /// <summary>
    /// An Excel workbook read for the Excel import window: the first worksheet as a table whose
    /// column names are the cells of its first row and whose rows are the rows below it. Cells keep
    /// their Excel values (number, text, date, boolean), so the import converts them to the tool
    /// columns' types. Both .xlsx and the older .xls files are read.
    /// </summary>
    public class Excel
    {
        public Excel(string fileName)
        {
            FileName = fileName;
            ExcelDataTable = ReadFirstSheet(fileName);
        }

        /// <summary>
        /// The workbook's path.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// The first worksheet, headed by its first row.
        /// </summary>
        public DataTable ExcelDataTable { get; private set; }

        private static DataTable ReadFirstSheet(string fileName)
        {
            using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                DataTable table = new DataTable(string.IsNullOrEmpty(reader.Name) ? Path.GetFileNameWithoutExtension(fileName) : reader.Name);

                if (!reader.Read())
                    return table;

                // Header row: an empty cell becomes "Column n" (1-based), and a repeated name gets
                // " (2)", " (3)", ... so every column can be addressed by name.
                var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    object header = reader.GetValue(i);
                    string name = header == null || Convert.ToString(header).Trim().Length == 0 ? "Column " + (i + 1) : Convert.ToString(header).Trim();
                    string unique = name;
                    for (int n = 2; names.Contains(unique); n++)
                        unique = name + " (" + n + ")";
                    names.Add(unique);
                    table.Columns.Add(unique, typeof(object));
                }

                while (reader.Read())
                {
                    object[] values = new object[table.Columns.Count];
                    bool empty = true;
                    for (int i = 0; i < values.Length; i++)
                    {
                        object value = i < reader.FieldCount ? reader.GetValue(i) : null;
                        if (value is string text && text.Length == 0)
                            value = null;
                        values[i] = value ?? DBNull.Value;
                        empty &= value == null;
                    }
                    // Rows without any value (formatting only) are left out.
                    if (!empty)
                        table.Rows.Add(values);
                }

                return table;
            }
        }
    }
}
