// Stand-in for DevExpress.DataAccess.Excel: the Excel data source reads a worksheet of an .xls/.xlsx file (through
// NPOI) or a CSV file (through CsvHelper) into a list of rows, empty rows left out; the first row names the columns,
// and a column whose values are all numbers, dates or booleans gets that type (otherwise text).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.DataAccess.Native.Excel;
using NPOI.SS.UserModel;

namespace DevExpress.DataAccess.Excel
{
    public abstract class ExcelSourceOptionsBase { }

    public class ExcelWorksheetSettings
    {
        public ExcelWorksheetSettings() { }
        public ExcelWorksheetSettings(string worksheetName) { WorksheetName = worksheetName; }
        public string WorksheetName { get; set; }
    }

    /// <summary>
    /// This stub always takes the first non-empty row as column names and always drops empty rows,
    /// unlike the DevExpress options, whose UseFirstRowAsHeader and SkipEmptyRows settings can turn
    /// either off.
    /// </summary>
    public class ExcelSourceOptions : ExcelSourceOptionsBase
    {
        public ExcelSourceOptions() : this(new ExcelWorksheetSettings()) { }
        public ExcelSourceOptions(ExcelWorksheetSettings importSettings) { ImportSettings = importSettings; }
        public ExcelWorksheetSettings ImportSettings { get; set; }
        public bool SkipHiddenRows { get; set; } = true;
        public bool SkipHiddenColumns { get; set; } = true;
    }

    public class CsvSourceOptions : ExcelSourceOptionsBase
    {
        public bool DetectEncoding { get; set; } = true;
        /// <summary>
        /// Not read by this stub, which leaves line endings to CsvHelper's own handling.
        /// </summary>
        public bool DetectNewlineType { get; set; } = true;
        public bool DetectValueSeparator { get; set; } = true;
        public char ValueSeparator { get; set; } = ',';
        public Encoding Encoding { get; set; } = Encoding.UTF8;
    }

    /// <summary>Rows of a worksheet or CSV file; Fill reads them, and the data source's list is a DataView of them.</summary>
    public class ExcelDataSource : Component, IListSource
    {
        DataView data = new DataView(new List<string>(), new List<object[]>());

        public ExcelDataSource() { }
        public ExcelDataSource(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public string FileName { get; set; }
        public ExcelSourceOptionsBase SourceOptions { get; set; }

        /// <summary>Reads the file named by FileName.</summary>
        public void Fill()
        {
            var options = SourceOptions ?? (Path.GetExtension(FileName).Equals(".csv", StringComparison.OrdinalIgnoreCase) ? new CsvSourceOptions() : (ExcelSourceOptionsBase)new ExcelSourceOptions());
            var rows = options is CsvSourceOptions csv ? ReadCsv(csv) : ReadWorkbook((ExcelSourceOptions)options);
            rows = rows.Where(r => r.Any(v => v != null && !(v is string s && s.Length == 0))).ToList();
            var width = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            List<string> names;
            if (rows.Count > 0)
            {
                var header = rows[0];
                names = Enumerable.Range(0, width).Select(i => i < header.Length && header[i] != null && Convert.ToString(header[i]) != "" ? Convert.ToString(header[i]) : "Column" + (i + 1)).ToList();
                rows.RemoveAt(0);
            }
            else names = new List<string>();
            data = new DataView(names, rows.Select(r => r.Length == width ? r : r.Concat(new object[width - r.Length]).ToArray()).ToList());
        }

        List<object[]> ReadWorkbook(ExcelSourceOptions options)
        {
            using (var stream = File.OpenRead(FileName))
            {
                var workbook = WorkbookFactory.Create(stream);
                var name = options.ImportSettings?.WorksheetName;
                var sheet = string.IsNullOrEmpty(name) ? workbook.GetSheetAt(0) : workbook.GetSheet(name)
                    ?? throw new InvalidOperationException($"The worksheet '{name}' does not exist in '{FileName}'.");
                var rows = new List<object[]>();
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    var row = sheet.GetRow(r);
                    if (row != null && row.ZeroHeight && options.SkipHiddenRows) continue;
                    var values = new List<object>();
                    for (int c = 0; row != null && c < row.LastCellNum; c++)
                    {
                        if (options.SkipHiddenColumns && sheet.IsColumnHidden(c)) continue;
                        var cell = row.GetCell(c);
                        values.Add(cell == null ? null : Value(cell, cell.CellType));
                    }
                    rows.Add(values.ToArray());
                }
                return rows;
            }
        }

        static object Value(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric: return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.Formula: return Value(cell, cell.CachedFormulaResultType);
                default: return null;
            }
        }

        List<object[]> ReadCsv(CsvSourceOptions options)
        {
            var config = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                Delimiter = options.ValueSeparator.ToString(),
                DetectDelimiter = options.DetectValueSeparator,
                HasHeaderRecord = false,
                BadDataFound = null,
                MissingFieldFound = null,
            };
            using (var reader = new StreamReader(FileName, options.Encoding ?? Encoding.UTF8, options.DetectEncoding))
            using (var csv = new CsvReader(reader, config))
            {
                var rows = new List<object[]>();
                while (csv.Read()) rows.Add(csv.Parser.Record.Select(v => (object)v).ToArray());
                return rows;
            }
        }

        bool IListSource.ContainsListCollection => false;
        IList IListSource.GetList() => data;
    }
}

namespace DevExpress.DataAccess.Native.Excel
{
    /// <summary>A row of an Excel data source.</summary>
    public class ViewRow
    {
        internal ViewRow(object[] values) { Values = values; }
        internal object[] Values { get; }
    }

    /// <summary>The rows of an Excel data source, with a property descriptor a column.</summary>
    public class DataView : List<ViewRow>, ITypedList
    {
        internal DataView(List<string> names, List<object[]> rows)
        {
            AddRange(rows.Select(r => new ViewRow(r)));
            Columns = names.Select((name, i) => (PropertyDescriptor)new ViewColumn(name, i, ColumnType(rows.Select(r => r[i])))).ToList();
        }

        public List<PropertyDescriptor> Columns { get; }

        /// <summary>Numbers, dates or booleans when all values of the column are of that kind (CSV texts that all read as numbers are numbers); otherwise text.</summary>
        static Type ColumnType(IEnumerable<object> values)
        {
            var present = values.Where(v => v != null && !(v is string s && s.Length == 0)).ToList();
            if (present.Count == 0) return typeof(string);
            if (present.All(v => v is double || v is string s && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _))) return typeof(double);
            if (present.All(v => v is DateTime)) return typeof(DateTime);
            if (present.All(v => v is bool)) return typeof(bool);
            return typeof(string);
        }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) => new PropertyDescriptorCollection(Columns.ToArray());
        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) => "";

        sealed class ViewColumn : PropertyDescriptor
        {
            readonly int index;
            readonly Type type;
            public ViewColumn(string name, int index, Type type) : base(name, null) { this.index = index; this.type = type; }
            public override Type ComponentType => typeof(ViewRow);
            public override Type PropertyType => type;
            public override bool IsReadOnly => true;
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
            public override void SetValue(object component, object value) { }

            public override object GetValue(object component)
            {
                var value = ((ViewRow)component).Values[index];
                if (value == null || value is string s && s.Length == 0) return type == typeof(string) ? value : null;
                if (type == typeof(double)) return value is double ? value : double.Parse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture);
                return type == typeof(string) && !(value is string) ? Convert.ToString(value, CultureInfo.CurrentCulture) : value;
            }
        }
    }
}
