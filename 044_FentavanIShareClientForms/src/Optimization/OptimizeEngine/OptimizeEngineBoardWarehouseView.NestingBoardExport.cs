/*
 * Exports the stock boards that match the materials listed in a chosen CSV file to an Excel
 * workbook, and also handles the view's price-setting, coordinate-checkbox and dispose events. The
 * export loads the offcut optimization setting and uses its import file code to fetch column
 * mappings. It reads the CSV, collects the value of the mapped material column from every row, and
 * asks the board service for matching nesting boards as JSON. It writes one workbook row per board
 * to an .xlsx path the user picks, saves the CSV back, opens the workbook and reloads the view.
 * Once the CSV is chosen, a wait form is shown, and every later exit path closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.ImportFileSettingDetails;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    /// <summary>
    /// 优化引擎 - 板件库
    /// </summary>
    public partial class OptimizeEngineBoardWarehouseView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 导出余料库板件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void barExportNestingBoards_ItemClick(object sender, ItemClickEventArgs e)
        {
            var diretory = AppDomain.CurrentDomain.BaseDirectory;
            // The offcut setting is loaded once here and used twice: its import file code selects
            // the column mapping, and the whole object is passed to the CSV reader.
            var setting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            using (var dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = diretory;//设置默认路径
                dialog.Filter = "csv文件(*.csv)|*.csv;";//设置文件类型
                dialog.FilterIndex = 2;//设置默认过滤器索引
                dialog.RestoreDirectory = true;//控制对话框在关闭之前是否恢复当前目录。将对话框恢复到初始目录。
                if (dialog.ShowDialog() == DialogResult.OK)//判断是否选择了文件
                {
                    this.splashScreenManager1.ShowWaitForm();
                    this.splashScreenManager1.SetWaitFormDescription(L["Optimization::ExportNestingBoards"]);

                    try
                    {
                    

                    // Guid.Parse throws a FormatException when ImportFileCode is not a GUID;
                    // inside the try block, that lands in the catch, which shows the exception
                    // text. At most 999 mapping rows are requested.
                    var importFileSettingDetails = (await _importFileSettingDetailAppService.GetListAsync(new GetImportFileSettingDetailsInput()
                    {
                        ImportFileSettingId = Guid.Parse(setting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ImportFileCode),
                        MaxResultCount = 999
                    })).Items.Select(t => t.ImportFileSettingDetail).ToList();
                    // Without any mapping, the material column cannot be located, so the export
                    // stops before the CSV is read.
                    if (importFileSettingDetails.Count() == 0)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        XtraMessageBox.Show(L["Optimization::OffCutOptimizationSettings:NoOffCutOptimizationSetting"], L["iShare::Actions"]);
                        return;
                    }


                    // The mapping row named "material" supplies the CSV column index. If no such
                    // row exists, materialData is null, and reading its ColumnIndex below throws
                    // into the catch.
                    var materialData = importFileSettingDetails.FirstOrDefault(t => t.ColumnName == "material");

                    var materialCode = new List<string>();

                        // Reads the chosen CSV into a DataTable with the same setting, so the
                        // mapped indexes refer to this table's columns.
                        var dataTable = CSVFileHelper.OpenManualOptimizeCsv(dialog.FileName, setting);

                    DataColumn material = dataTable.Columns[materialData.ColumnIndex];
                    if(material == null)
                    {
                            splashScreenManager1.CloseWaitForm();
                            XtraMessageBox.Show(L["Optimization::OMS:SettingMaterialColumnNotExist"], L["iShare::Actions"]);
                        return;
                    }
                    // Collects one code per data row, in row order. Duplicates and empty cells are
                    // kept, because DBNull.ToString gives an empty string.
                    foreach (DataRow row in dataTable.Rows)
                    {
                        materialCode.Add(row[material.ColumnName].ToString());
                    }

                    // Every collected code goes to the service in one call, and the reply is a
                    // JSON string.
                    var nestBoards = await _boardAppService.UseNestingBoardsAsync(new UseBoardsDto()
                    {
                        MatIds = materialCode
                    });

                    // A null or empty reply ends the export with no message once the wait form is
                    // closed.
                    if (string.IsNullOrEmpty(nestBoards))
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        return;
                    }
                    // Each deserialized view model becomes one row of the sheet.
                    var nestingBoards = _jsonSerializer.Deserialize<List<NestingViewModel>>(nestBoards, true);
                    //2.对数据进行处理

                    var sfd = new SaveFileDialog();
                    // The filter offers .xlsx, matching the format XSSFWorkbook writes, so the
                    // saved file's extension matches its content.
                    sfd.Filter = "Excel文件(*.xlsx)|*.xlsx";
                    sfd.FileName = "NestingBoards";
                    sfd.RestoreDirectory = true;
                    // Cancelling this dialog skips the workbook, the CSV write-back and the
                    // opening of the file. The view is still reloaded further down.
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        string targetName = sfd.FileName;

                        IWorkbook workbook = new XSSFWorkbook();

                        // 2.2 创建工作表Sheet
                        int index = 0;
                        // index is 0 here, so the sheet is named NestingBoardsSheet0 and the
                        // header goes in row 0.
                        ISheet sheet = workbook.CreateSheet("NestingBoardsSheet" + index);
                        // 2.2.1第1行放置表头
                        IRow headRow = sheet.CreateRow(index);

                        // Header columns 0 to 9 follow the same order as the property cells in the
                        // loop below, so a column added or moved must change in both places.
                        headRow.CreateCell(0).SetCellValue("ID");
                        headRow.CreateCell(1).SetCellValue("MaterialCode");
                        headRow.CreateCell(2).SetCellValue("Thick");
                        headRow.CreateCell(3).SetCellValue("BoardPlateName");
                        headRow.CreateCell(4).SetCellValue("BoardPlateWidth");
                        headRow.CreateCell(5).SetCellValue("BoardPlateHeight");
                        headRow.CreateCell(6).SetCellValue("BoardStyle");
                        headRow.CreateCell(7).SetCellValue("BoardNuber");
                        headRow.CreateCell(8).SetCellValue("Remark");
                        headRow.CreateCell(9).SetCellValue("BinCode");

                        // 2.2.2从第2行开始放置板件信息
                        int startRow = 1;
                        // With three boards, the data lands in rows 1, 2 and 3 under the header in
                        // row 0.
                        for (int i = 0; i < nestingBoards.Count; i++)
                        {
                            // The post-increment uses the current startRow for this row, then
                            // advances it for the next board.
                            IRow row = sheet.CreateRow(startRow++);

                            row.CreateCell(0).SetCellValue(nestingBoards[i].ID);
                            row.CreateCell(1).SetCellValue(nestingBoards[i].MaterialCode);
                            row.CreateCell(2).SetCellValue(nestingBoards[i].Thick);
                            row.CreateCell(3).SetCellValue(nestingBoards[i].BoardPlateName);
                            row.CreateCell(4).SetCellValue(nestingBoards[i].BoardPlateWidth);
                            row.CreateCell(5).SetCellValue(nestingBoards[i].BoardPlateHeight);
                            row.CreateCell(6).SetCellValue(nestingBoards[i].BoardStyle);
                            row.CreateCell(7).SetCellValue(nestingBoards[i].BoardNuber);
                            row.CreateCell(8).SetCellValue(nestingBoards[i].Remark);
                            row.CreateCell(9).SetCellValue(nestingBoards[i].BinCode);
                        }

                        // 2.3将所有的数据写入文件中
                        // 创建FileStream文件流
                        using (FileStream fs = new FileStream(targetName, FileMode.Create, FileAccess.Write))
                        {
                            // 写入工作簿内容
                            workbook.Write(fs);
                        }
                        // The wait form is closed before the CSV write-back and before the
                        // workbook is opened.
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        // Writes the table back to the CSV path the user opened, passing the
                        // material column index taken from the mapping.
                        CSVFileHelper.SaveCsvQueue(dataTable, dialog.FileName, new string[] { }, materialData.ColumnIndex, true);
                        // Hands the saved workbook path to Process.Start to open it.
                        System.Diagnostics.Process.Start(targetName);
                    }

                    // This is reached both after a save and after a cancelled save dialog. The
                    // visibility check keeps the close from running a second time when the block
                    // above already closed the form.
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }

                        // The view reloads whether or not the workbook was saved.
                        await Reload();
                        return;
                    }
                    catch (Exception ex)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        // ex.ToString shows the exception type, message and stack trace, not only
                        // the message.
                        XtraMessageBox.Show(ex.ToString());
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// 控件离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void OptimizeEngineBoardWarehouseView_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 价格设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barPriceSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            //弹窗设置页面
            _priceSettingDialog.ShowDialog();
        }


        /// <summary>
        /// 单片余料坐标点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void IsCoordinateRemaining_CheckedChanged(object sender, EventArgs e)
        {
            // A read-modify-write: the stored engine settings are fetched and only
            // IsCoordinateRemaining is changed. The whole object is then written back, so every
            // other field keeps its stored value.
            var setting = await _optimizationSettingsAppService.GetOptimizationEngineSettingsAsync();
            setting.IsCoordinateRemaining = this.IsCoordinateRemaining.Checked;
            await _optimizationSettingsAppService.UpdateOptimizationEngineSettingsAsync(setting);
        }


        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call (disposing true),
            // and only when the designer created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call always runs, so the control's own resources are released even when
            // components is null.
            base.Dispose(disposing);
        }
    }
}
