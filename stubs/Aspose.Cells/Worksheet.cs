// Stand-in for Aspose.Cells: a worksheet and its cells (values by row and column, both from 0), exported as a data table.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public class Worksheet
    {
        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public Cells Cells { get; private set; } = new Cells();

        internal Worksheet Copy() => new Worksheet(Name) { Cells = Cells.Copy() };

        internal void WriteTo(ISheet sheet)
        {
            foreach (var item in Cells.Values)
            {
                var row = sheet.GetRow(item.Key.Row) ?? sheet.CreateRow(item.Key.Row);
                var cell = row.CreateCell(item.Key.Column);
                switch (item.Value)
                {
                    case null:
                        break;
                    case double number:
                        cell.SetCellValue(number);
                        break;
                    case bool flag:
                        cell.SetCellValue(flag);
                        break;
                    case System.DateTime date:
                        cell.SetCellValue(date);
                        break;
                    default:
                        cell.SetCellValue(item.Value.ToString());
                        break;
                }
            }
        }
    }

    public class Cells
    {
        internal Dictionary<(int Row, int Column), object> Values { get; } = new Dictionary<(int Row, int Column), object>();

        /// <summary>The index of the last row holding a value, -1 for an empty sheet.</summary>
        public int MaxDataRow => Values.Where(v => v.Value != null).Select(v => v.Key.Row).DefaultIfEmpty(-1).Max();

        /// <summary>The index of the last column holding a value, -1 for an empty sheet.</summary>
        public int MaxColumn => Values.Where(v => v.Value != null).Select(v => v.Key.Column).DefaultIfEmpty(-1).Max();

        internal void Set(int row, int column, object value) => Values[(row, column)] = value;

        internal Cells Copy()
        {
            var copy = new Cells();
            foreach (var item in Values)
                copy.Values[item.Key] = item.Value;
            return copy;
        }

        /// <summary>
        /// The block of totalRows rows and totalColumns columns from (firstRow, firstColumn); with exportColumnName its
        /// first row names the columns, else they are Column1, Column2, ... Values keep their kind (text, number, date, flag).
        /// </summary>
        public DataTable ExportDataTable(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            var table = new DataTable();
            for (var c = 0; c < totalColumns; c++)
            {
                var name = exportColumnName ? Get(firstRow, firstColumn + c)?.ToString() : null;
                table.Columns.Add(string.IsNullOrEmpty(name) || table.Columns.Contains(name) ? "Column" + (c + 1) : name, typeof(object));
            }
            for (var r = exportColumnName ? firstRow + 1 : firstRow; r < firstRow + totalRows; r++)
            {
                var row = table.NewRow();
                for (var c = 0; c < totalColumns; c++)
                    row[c] = Get(r, firstColumn + c) ?? System.DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        private object Get(int row, int column) => Values.TryGetValue((row, column), out var value) ? value : null;
    }
}
