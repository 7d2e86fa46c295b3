// Stand-in for DevExpress.XtraGrid: summary items, format rules, column option enums, the view menu and export.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnFilterMode { Value, DisplayText }
    public enum ColumnGroupInterval { Default, Value, Date, DateRange, DisplayText }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public void SetSummary(SummaryItemType summaryType, string displayFormat) { SummaryType = summaryType; DisplayFormat = displayFormat; }
    }

    /// <summary>A column's total summary; SummaryValue is worked out over all rows of the column's view.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        internal GridColumn Column;
        /// <summary>
        /// SummaryValue is worked out again on each read, over every row of the data source list,
        /// because the view here does not filter. DevExpress total summaries cover only the rows
        /// that meet the view's filter.
        /// </summary>
        public object SummaryValue => Column?.View?.CalculateSummary(new GridSummaryItem(SummaryType, FieldName ?? Column.FieldName, DisplayFormat));
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Conditional formatting; it only styles.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public bool ApplyToRow { get; set; }
        public XtraEditors.FormatConditionRuleBase Rule { get; set; }
    }

    public class GridFormatRuleCollection : Collection<GridFormatRule> { }

    public enum FormatConditionEnum { None, Equal, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>A style applied to rows meeting a condition; it only styles.</summary>
    public class StyleFormatCondition
    {
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; }
        public GridColumn Column { get; set; }
        public bool ApplyToRow { get; set; }
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition> { }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>A view's context menu; handlers of PopupMenuShowing add items to it.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(BaseView view) { View = view; }
        public BaseView View { get; }
    }

    /// <summary>The context menu of a column header.</summary>
    public class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(BaseView view, GridColumn column) : base(view) { Column = column; }
        public GridColumn Column { get; }
    }
}

namespace DevExpress.XtraGrid.Export
{
    /// <summary>Writes the main view's visible columns and display texts as a one-sheet workbook (Office Open XML).</summary>
    internal static class GridExporter
    {
        internal static void Export(GridControl grid, string path) => Export(grid.MainView as ColumnView, path);

        /// <summary>
        /// Every cell goes into the sheet as an inline string of its display text, so numbers and
        /// dates arrive as text. The rows are all rows of the data source list. The DevExpress XLSX
        /// export instead keeps cell values and number formats by default and exports only the rows
        /// the view shows.
        /// </summary>
        internal static void Export(ColumnView view, string path)
        {
            if (view == null) return;
            var columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            WriteWorkbook(path, new[] { columns.Select(c => c.Caption).ToList() }
                .Concat(Enumerable.Range(0, view.RowCount).Select(h => columns.Select(c => view.GetRowCellDisplayText(h, c)).ToList())));
        }

        /// <summary>Writes the rows as lines of text on the pages of a PDF document (Helvetica; other characters as '?').</summary>
        internal static void WritePdf(string path, IEnumerable<IList<string>> rows)
        {
            // Each row becomes one line of plain text, with its cells joined by four spaces. The
            // DevExpress PDF export instead draws the grid as a table with its headers and styles.
            var lines = rows.Select(r => string.Join("    ", r)).Select(l => new string(l.Select(ch => ch >= 32 && ch < 127 ? ch : '?').ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).ToList();
            var pages = Enumerable.Range(0, Math.Max(1, (lines.Count + 49) / 50)).Select(p => lines.Skip(p * 50).Take(50).ToList()).ToList();
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", "", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            var kids = new List<int>();
            foreach (var page in pages)
            {
                var content = "BT /F1 9 Tf 30 810 Td 12 TL " + string.Concat(page.Select(l => "(" + l + ") Tj T* ")) + "ET";
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count) + " 0 R >>");
                kids.Add(objects.Count);
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] /Count " + kids.Count + " >>";
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Count; i++) { offsets.Add(pdf.Length); pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n"); }
            var xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF");
            File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
        }

        /// <summary>Writes the rows (the first one being the captions) as a one-sheet workbook.</summary>
        internal static void WriteWorkbook(string path, IEnumerable<IList<string>> rows)
        {
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            foreach (var row in rows)
            {
                sheet.Append("<row>");
                foreach (var cell in row) sheet.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(cell ?? "")).Append("</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                void Part(string name, string xml) { using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(xml); }
                Part("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Part("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Part("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Part("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Part("xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }
    }
}
