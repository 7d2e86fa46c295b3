using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;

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

        /// <summary>
        /// Reads a part list or optimisation queue file. A queue file starts with its parameter
        /// lines (plan number, optimisation and saw parameter, cutting rule: one field each), which
        /// are skipped when the settings say the CSV carries them; every other line is a row, the
        /// heading line included, in columns Column1, Column2, ... that the import settings'
        /// column indexes (from 0) point at.
        /// </summary>
        public static DataTable OpenManualOptimizeCsv(string filePath, OffCutOptimizationSettingDto offCutOptimizationSettingDto)
        {
            return ToTable(ReadLines(filePath, ContainsParam(offCutOptimizationSettingDto), false));
        }

        /// <summary>
        /// The rows of one of the part lists that an optimisation combines; with isSkipHeader the
        /// heading line is left out.
        /// </summary>
        public static DataTable OpenManualOptimizeCombineCsv(string filePath, OffCutOptimizationSettingDto offCutOptimizationSettingDto, bool isSkipHeader, bool isCsvContainParam)
        {
            var lines = ReadLines(filePath, isCsvContainParam, false);
            if (isSkipHeader && lines.Count > 0)
                lines.RemoveAt(0);
            return ToTable(lines);
        }

        /// <summary>
        /// Writes the combined part lists to planNo.csv in the folder: the rows of each list one
        /// after another; when the lists have a heading line, only the first list's is kept.
        /// </summary>
        public static void SaveManualOptimizeCsv(List<DataTable> dataTables, string planNo, string directory, OffCutOptimizationSettingDto offCutOptimizationSettingDto)
        {
            Directory.CreateDirectory(directory);
            bool hasHeader = IsTableHeader(offCutOptimizationSettingDto);
            var lines = new List<string>();
            for (int t = 0; t < dataTables.Count; t++)
            {
                var rows = RowLines(dataTables[t]);
                lines.AddRange(t > 0 && hasHeader ? rows.Skip(1) : rows);
            }
            File.WriteAllLines(Path.Combine(directory, planNo + ".csv"), lines, Encoding.UTF8);
        }

        /// <summary>
        /// Reads the whole part list for its default columns to be added: the parameter lines stay
        /// as rows of one field, every part row gets the columns of the widest row.
        /// </summary>
        public static DataTable OpenDefaultColumnManualOptimizeCsv(string filePath, OffCutOptimizationSettingDto offCutOptimizationSettingDto, bool isCsvContainParam)
        {
            var table = ToTable(ReadLines(filePath, false, false));
            table.ExtendedProperties[ParamRowsKey] = isCsvContainParam ? LeadingParamCount(table) : 0;
            return table;
        }

        /// <summary>
        /// Writes the part list back to its file with every part row in all columns (an empty value
        /// where a row had none), the parameter lines as they were.
        /// </summary>
        public static void SaveDefaultColumnManualOptimizeCsv(List<DataTable> dataTables, string filePath, OffCutOptimizationSettingDto offCutOptimizationSettingDto)
        {
            var lines = new List<string>();
            foreach (var table in dataTables)
            {
                int paramRows = table.ExtendedProperties[ParamRowsKey] is int n ? n : 0;
                for (int r = 0; r < table.Rows.Count; r++)
                    lines.Add(r < paramRows ? Field(table.Rows[r][0]) : string.Join(",", table.Rows[r].ItemArray.Select(Field)));
            }
            File.WriteAllLines(filePath, lines, Encoding.UTF8);
        }

        /// <summary>
        /// Writes an optimisation queue file: its parameter lines (one a line), then the rows.
        /// </summary>
        public static void SaveCsvQueue(DataTable dataTable, string filePath, params string[] dataParams)
        {
            var lines = new List<string>(dataParams ?? new string[0]);
            lines.AddRange(RowLines(dataTable));
            File.WriteAllLines(filePath, lines, Encoding.UTF8);
        }

        /// <summary>
        /// Writes a queue file whose material column (materialColumnIndex) is taken as it is;
        /// with isSkipEmptyMaterial the rows without a material are left out.
        /// </summary>
        public static void SaveCsvQueue(DataTable dataTable, string filePath, string[] dataParams, int materialColumnIndex, bool isSkipEmptyMaterial)
        {
            var lines = new List<string>(dataParams ?? new string[0]);
            foreach (DataRow row in dataTable.Rows)
            {
                if (isSkipEmptyMaterial && materialColumnIndex >= 0 && materialColumnIndex < dataTable.Columns.Count
                    && string.IsNullOrWhiteSpace(Field(row[materialColumnIndex])))
                    continue;
                lines.Add(string.Join(",", row.ItemArray.Select(Field)));
            }
            File.WriteAllLines(filePath, lines, Encoding.UTF8);
        }

        /// <summary>
        /// Writes a table as CSV: the parameter lines if any, the column names as heading line
        /// when isHeadingImportAppear (a table read from a file, columns Column1..., carries its
        /// heading as its first row), then the rows.
        /// </summary>
        public static void SaveCSV(DataTable dataTable, string filePath, string[] dataParams = null, bool isHeadingImportAppear = true)
        {
            var lines = new List<string>(dataParams ?? new string[0]);
            if (isHeadingImportAppear && !dataTable.Columns.Cast<DataColumn>().All(c => c.ColumnName == "Column" + (c.Ordinal + 1)))
                lines.Add(string.Join(",", dataTable.Columns.Cast<DataColumn>().Select(c => Field(c.ColumnName))));
            lines.AddRange(RowLines(dataTable));
            File.WriteAllLines(filePath, lines, Encoding.UTF8);
        }

        /// <summary>
        /// Writes the lines of a plan file (read with OpenPBOptimizationCSV), the parameter lines
        /// before them; the lines carry their own heading.
        /// </summary>
        public static void SaveCSV(List<string> lines, string filePath, string[] dataParams = null, bool isHeadingImportAppear = true)
        {
            var all = new List<string>(dataParams ?? new string[0]);
            all.AddRange(lines);
            File.WriteAllLines(filePath, all, Encoding.UTF8);
        }

        /// <summary>
        /// The lines of an optimisation plan file, its parameter lines left out.
        /// </summary>
        public static List<string> OpenPBOptimizationCSV(string filePath)
        {
            return ReadLines(filePath, true, false);
        }

        /// <summary>
        /// A part list shown for its columns to be mapped: its rows in columns Column1, ...
        /// </summary>
        public static DataTable OpenImportFileCSV(string filePath, OffCutOptimizationSettingDto offCutOptimizationSettingDto)
        {
            return ToTable(ReadLines(filePath, ContainsParam(offCutOptimizationSettingDto), false));
        }

        /// <summary>
        /// The parts of a queue file as batch parts: each column that the import settings map
        /// (ColumnName, ColumnIndex from 0) is set on the part member of that name, the import
        /// column names read as the part's (material Matid, grain Matgrid, quantity Cnt, length
        /// CLeng, width Cwidth, thickness Cthk, BoardName DetailName, BarCode Barcode).
        /// </summary>
        public static List<ProductionBatchDetailPartDto> OpenBackCsvQueue(string filePath, OffCutOptimizationSettingDto offCutOptimizationSettingDto, List<ImportFileSettingDetailDto> importFileSettingDetailDtos)
        {
            var lines = ReadLines(filePath, ContainsParam(offCutOptimizationSettingDto), IsTableHeader(offCutOptimizationSettingDto));
            return ReadParts<ProductionBatchDetailPartDto>(lines, importFileSettingDetailDtos, PartColumnNames);
        }

        /// <summary>
        /// The parts of a part list as import columns, each mapped column set on the column of
        /// its name.
        /// </summary>
        public static List<ImportFileColumnViewModel> OpenOptimizationTypePatchCsvQueue(string filePath, List<ImportFileSettingDetailDto> importFileSettingDetailDtos, bool isTableHeader, bool isCsvContainParam)
        {
            return ReadParts<ImportFileColumnViewModel>(ReadLines(filePath, isCsvContainParam, isTableHeader), importFileSettingDetailDtos, new Dictionary<string, string>());
        }

        private const string ParamRowsKey = "ParamRows";

        private static readonly Dictionary<string, string> PartColumnNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "material", "Matid" }, { "grain", "Matgrid" }, { "quantity", "Cnt" }, { "length", "CLeng" },
            { "width", "Cwidth" }, { "thickness", "Cthk" }, { "BoardName", "DetailName" }, { "BarCode", "Barcode" }
        };

        private static bool ContainsParam(OffCutOptimizationSettingDto setting) =>
            setting?.OffCutOptimizationBaseSettingDto?.GroupOptimizeSettingDto?.CsvContainParam == true;

        private static bool IsTableHeader(OffCutOptimizationSettingDto setting) =>
            setting?.OffCutOptimizationBaseSettingDto?.GroupOptimizeSettingDto?.CsvIsTableHeader == true;

        /// <summary>
        /// The file's non-empty lines; with skipParams the leading lines of one field (the
        /// parameter lines) are left out, with skipHeader the heading line after them.
        /// </summary>
        private static List<string> ReadLines(string filePath, bool skipParams, bool skipHeader)
        {
            var lines = File.ReadAllLines(filePath, Encoding.UTF8).Where(l => l.Trim().Length > 0).ToList();
            if (skipParams)
            {
                int n = 0;
                while (n < lines.Count && SplitLine(lines[n]).Count == 1)
                    n++;
                lines.RemoveRange(0, n);
            }
            if (skipHeader && lines.Count > 0)
                lines.RemoveAt(0);
            return lines;
        }

        private static DataTable ToTable(List<string> lines)
        {
            var table = new DataTable();
            foreach (var line in lines)
            {
                var fields = SplitLine(line);
                while (table.Columns.Count < fields.Count)
                    table.Columns.Add();
                var row = table.NewRow();
                for (int c = 0; c < fields.Count; c++)
                    row[c] = fields[c];
                table.Rows.Add(row);
            }
            return table;
        }

        private static int LeadingParamCount(DataTable table)
        {
            int n = 0;
            while (n < table.Rows.Count && table.Rows[n].ItemArray.Skip(1).All(v => v == DBNull.Value))
                n++;
            return n;
        }

        private static List<string> RowLines(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(Field))).ToList();
        }

        private static string Field(object value)
        {
            var text = value == null || value == DBNull.Value ? "" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            return text.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }

        private static List<T> ReadParts<T>(List<string> lines, List<ImportFileSettingDetailDto> details, Dictionary<string, string> names) where T : new()
        {
            var parts = new List<T>();
            foreach (var line in lines)
            {
                var fields = SplitLine(line);
                var part = new T();
                foreach (var detail in details ?? new List<ImportFileSettingDetailDto>())
                {
                    if (string.IsNullOrEmpty(detail.ColumnName) || detail.ColumnIndex < 0 || detail.ColumnIndex >= fields.Count)
                        continue;
                    var name = names.TryGetValue(detail.ColumnName, out var partName) ? partName : detail.ColumnName;
                    var property = typeof(T).GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (property == null || !property.CanWrite)
                        continue;
                    var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    var text = fields[detail.ColumnIndex].Trim();
                    try
                    {
                        property.SetValue(part, text.Length == 0 && type != typeof(string) ? null : Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    catch (FormatException)
                    {
                    }
                }
                parts.Add(part);
            }
            return parts;
        }

        internal static List<string> SplitLine(string line)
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
