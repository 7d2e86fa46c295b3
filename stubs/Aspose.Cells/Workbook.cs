// Stand-in for Aspose.Cells: a workbook of worksheets, opened from and saved to .xls/.xlsx with NPOI (.csv with CsvHelper).
// Only cell values are carried; styles, formulas' texts and pictures are not.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using CsvHelper;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public class Workbook
    {
        /// <summary>A new workbook has one empty sheet, Sheet1.</summary>
        public Workbook()
        {
            Worksheets.Add(new Worksheet("Sheet1"));
        }

        public Workbook(string file)
        {
            if (Path.GetExtension(file).Equals(".csv", StringComparison.OrdinalIgnoreCase))
            {
                Worksheets.Add(ReadCsv(file));
                return;
            }
            using (var stream = File.OpenRead(file))
            {
                var workbook = WorkbookFactory.Create(stream);
                for (var i = 0; i < workbook.NumberOfSheets; i++)
                    Worksheets.Add(ReadSheet(workbook.GetSheetAt(i)));
            }
        }

        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();

        /// <summary>Appends copies of the other workbook's sheets.</summary>
        public void Combine(Workbook secondWorkbook)
        {
            for (var i = 0; i < secondWorkbook.Worksheets.Count; i++)
                Worksheets.Add(secondWorkbook.Worksheets[i].Copy());
        }

        /// <summary>Saves as .xls when the name says so, else as .xlsx.</summary>
        public void Save(string fileName)
        {
            IWorkbook workbook = Path.GetExtension(fileName).Equals(".xls", StringComparison.OrdinalIgnoreCase)
                ? (IWorkbook)new HSSFWorkbook()
                : new XSSFWorkbook();
            for (var i = 0; i < Worksheets.Count; i++)
                Worksheets[i].WriteTo(workbook.CreateSheet(Worksheets[i].Name));
            using (var stream = File.Create(fileName))
                workbook.Write(stream);
        }

        private static Worksheet ReadSheet(ISheet sheet)
        {
            var worksheet = new Worksheet(sheet.SheetName);
            for (var r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                if (row == null)
                    continue;
                foreach (var cell in row)
                    worksheet.Cells.Set(cell.RowIndex, cell.ColumnIndex, Value(cell, cell.CellType));
            }
            return worksheet;
        }

        private static object Value(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Formula:
                    return Value(cell, cell.CachedFormulaResultType);
                default:
                    return null;
            }
        }

        private static Worksheet ReadCsv(string file)
        {
            var worksheet = new Worksheet(Path.GetFileNameWithoutExtension(file));
            using (var reader = new StreamReader(file))
            using (var csv = new CsvParser(reader, CultureInfo.InvariantCulture))
            {
                for (var r = 0; csv.Read(); r++)
                {
                    var fields = csv.Record;
                    for (var c = 0; c < fields.Length; c++)
                        worksheet.Cells.Set(r, c, fields[c]);
                }
            }
            return worksheet;
        }
    }

    public class WorksheetCollection : CollectionBase
    {
        public Worksheet this[int index] => (Worksheet)List[index];

        internal void Add(Worksheet worksheet) => List.Add(worksheet);
    }
}
