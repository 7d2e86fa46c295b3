using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper
{
    /// <summary>
    /// Reads the comma-separated files that the order information and optimisation screens import.
    /// </summary>
    public static class CSVFileHelper
    {
        /// <summary>
        /// Reads a CSV file into a table of text columns. With isFirstRowHeader the first line names
        /// the columns, otherwise they are Column1, Column2, ...; a quoted field may hold commas and
        /// doubled quotes.
        /// </summary>
        public static DataTable OpenCSV(string filePath, bool isFirstRowHeader)
        {
            var table = new DataTable();
            var lines = File.ReadAllLines(filePath, Encoding.UTF8);
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Length == 0)
                    continue;
                var fields = SplitLine(lines[i]);
                if (table.Columns.Count == 0)
                {
                    for (int c = 0; c < fields.Count; c++)
                        table.Columns.Add(isFirstRowHeader ? fields[c] : "Column" + (c + 1));
                    if (isFirstRowHeader)
                        continue;
                }
                var row = table.NewRow();
                for (int c = 0; c < fields.Count && c < table.Columns.Count; c++)
                    row[c] = fields[c];
                table.Rows.Add(row);
            }
            return table;
        }

        private static List<string> SplitLine(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (quoted)
                {
                    if (ch == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else if (ch == '"') quoted = false;
                    else field.Append(ch);
                }
                else if (ch == '"') quoted = true;
                else if (ch == ',') { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(ch);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
