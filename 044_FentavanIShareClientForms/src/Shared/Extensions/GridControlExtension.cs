/*
 * Moves grid data to and from Excel files. Export writes the grid's contents to the path chosen in
 * a SaveFileDialog. Import loads one named worksheet into an ExcelDataSource and binds it to the
 * grid.
 */
using DevExpress.DataAccess.Excel;
using DevExpress.XtraGrid;
using System.Windows.Forms;
namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class GridControlExtension
    {
        /// <summary>
        /// 导出为xlsx格式
        /// </summary>
        public static void ExportXlsx(this GridControl gridControl, SaveFileDialog saveFileDialog)
        {
            // Reads only FileName, so the dialog should already hold the chosen path.
            gridControl.ExportToXlsx(saveFileDialog.FileName);
        }

        public static void ImportXls(this GridControl gridControl,string xlsFile, string sheetName)
        {
            // 链接数据源
            ExcelDataSource excelDataSource = new ExcelDataSource();
            excelDataSource.FileName = xlsFile;
            ExcelWorksheetSettings excelWorksheetSettings = new ExcelWorksheetSettings(sheetName);
            excelDataSource.SourceOptions = new ExcelSourceOptions(excelWorksheetSettings);
            // Fill loads the sheet's rows before the source is bound to the grid.
            excelDataSource.Fill();

            gridControl.DataSource = excelDataSource;
        }

    }
}
