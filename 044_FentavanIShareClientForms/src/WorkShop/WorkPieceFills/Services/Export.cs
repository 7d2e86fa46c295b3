using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills.Services
{
    /// <summary>
    /// Writes a DataTable back to a delimited text file, the counterpart of Import.Csv2Dt.
    /// </summary>
    public sealed class Export
    {
        /// <summary>
        /// Writes each row as one line of its cells joined by the separator, the named columns only (all
        /// columns when none are named). No header is written: a caller that wants one puts it in the first row.
        /// </summary>
        public static void Dt2Csv(DataTable dataTable, string fullFileName, string separator, List<string> columns, Encoding encoding)
        {
            var written = dataTable.Columns.Cast<DataColumn>()
                .Where(c => columns == null || columns.Count == 0 || columns.Contains(c.ColumnName))
                .ToList();
            var lines = dataTable.Rows.Cast<DataRow>()
                .Select(row => string.Join(separator, written.Select(c => row[c]?.ToString() ?? string.Empty)));
            File.WriteAllLines(fullFileName, lines, encoding);
        }
    }
}
