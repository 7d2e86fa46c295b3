/*
 * Moves board warehouse data between the server and Excel workbooks through NPOI, and can also
 * wipe it. Export fetches every board with its material, writes one localized header row and one
 * row per board into a new .xlsx file, saves it and opens it. The first import reads that same
 * 30-column layout back into MaterialBoardsDto rows, lets the user confirm duplicate board codes,
 * then sends the whole list in one ReandCutRiteBoardsAsync call. The nesting import reads a
 * shorter column layout from .xls or .xlsx and fills the remaining fields with fixed values. Every
 * path shares splashScreenManager1's wait form and checks IsSplashFormVisible before closing it,
 * because several branches may already have closed it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.Materials;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineBoardWarehouseView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Writes all boards to a user-chosen workbook. Cancelling the save dialog does nothing at
        /// all, and any exception closes the wait form and shows the message with its stack trace.
        /// </summary>
        private async void barExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = @"Excel文件(*.Xlsx)|*.Xlsx";
                saveFileDialog.FileName = "FMSBoards";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The wait form opens only after a path is chosen, so cancelling the dialog
                    // never leaves it on screen.
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(L["Optimization::ExportBoardHint"].ToString());

                    //获取原板信息
                    ListResultDto<BoardWithNavigationPropertiesDto> listResultDto = await _boardAppService.GetBoardsExportAsync(new GetBoardsInput { });

                    string FilePath = saveFileDialog.FileName;
                    // XSSFWorkbook writes the .xlsx format, which matches the extension the save
                    // dialog enforces.
                    IWorkbook workbook = new XSSFWorkbook();
                    // Row index 0 holds the header and data rows pre-increment from it, so the
                    // first data row is 1. The sheet is therefore named "FMSBoardsSheet0".
                    var sheetRow = 0;
                    var sheet = workbook.CreateSheet("FMSBoardsSheet" + sheetRow);
                    var headerRow = sheet.CreateRow(sheetRow);
                    // Columns 0–8 hold material fields and columns 9–29 hold board fields.
                    // barImport_ItemClick reads the same indexes back, so changing the order here
                    // also changes what import reads.
                    headerRow.CreateCell(0).SetCellValue(L["Optimization::MaterialsCode"].ToString());
                    headerRow.CreateCell(1).SetCellValue(L["Optimization::MaterialsDescription"].ToString());
                    headerRow.CreateCell(2).SetCellValue(L["Optimization::MaterialsThickness"].ToString());
                    headerRow.CreateCell(3).SetCellValue(L["Optimization::MaterialsGrain"].ToString());
                    headerRow.CreateCell(4).SetCellValue(L["Optimization::MaterialsBookHeight"].ToString());
                    headerRow.CreateCell(5).SetCellValue(L["Optimization::MaterialsParametersName"].ToString());
                    headerRow.CreateCell(6).SetCellValue(L["Optimization::MaterialsPictureFileName"].ToString());
                    headerRow.CreateCell(7).SetCellValue(L["Optimization::MaterialsType"].ToString());
                    headerRow.CreateCell(8).SetCellValue(L["Optimization::MaterialsDensity"].ToString());

                    headerRow.CreateCell(9).SetCellValue(L["Optimization::BoardsCode"].ToString());
                    headerRow.CreateCell(10).SetCellValue(L["Optimization::BoardsMaterialCode"].ToString());
                    headerRow.CreateCell(11).SetCellValue(L["Optimization::BoardsLength"].ToString());
                    headerRow.CreateCell(12).SetCellValue(L["Optimization::BoardsWidth"].ToString());
                    headerRow.CreateCell(13).SetCellValue(L["Optimization::BoardsInformation"].ToString());
                    headerRow.CreateCell(14).SetCellValue(L["Optimization::BoardsStockQuantity"].ToString());
                    headerRow.CreateCell(15).SetCellValue(L["Optimization::BoardsOrderQuantity"].ToString());
                    headerRow.CreateCell(16).SetCellValue(L["Optimization::BoardsAllocationQuantity"].ToString());
                    headerRow.CreateCell(17).SetCellValue(L["Optimization::BoardsCost"].ToString());
                    headerRow.CreateCell(18).SetCellValue(L["Optimization::BoardsLimit"].ToString());
                    headerRow.CreateCell(19).SetCellValue(L["Optimization::BoardsMinimumQuantity"].ToString());
                    headerRow.CreateCell(20).SetCellValue(L["Optimization::BoardsBin"].ToString());
                    headerRow.CreateCell(21).SetCellValue(L["Optimization::BoardsSupplier"].ToString());
                    headerRow.CreateCell(22).SetCellValue(L["Optimization::BoardsCostMethod"].ToString());
                    headerRow.CreateCell(23).SetCellValue(L["Optimization::BoardsParametersName"].ToString());
                    headerRow.CreateCell(24).SetCellValue(L["Optimization::BoardsReorderQuantity"].ToString());
                    headerRow.CreateCell(25).SetCellValue(L["Optimization::BoardsType"].ToString());
                    headerRow.CreateCell(26).SetCellValue(L["Optimization::BoardsGrain"].ToString());
                    headerRow.CreateCell(27).SetCellValue(L["Optimization::FCode"].ToString());
                    headerRow.CreateCell(28).SetCellValue(L["Optimization::FName"].ToString());
                    headerRow.CreateCell(29).SetCellValue(L["Optimization::BoardsPriority"].ToString());

                    // Ordering by board material code keeps boards of the same material next to
                    // each other in the sheet.
                    foreach (var item in listResultDto.Items.OrderBy(t => t.Board.BoardsMaterialCode))
                    {
                        //非空校检
                        if (item.Material != null && item.Board != null)
                        {
                            // The row index only advances when an item is written, so skipped
                            // items leave no blank rows.
                            var dataRow = sheet.CreateRow(++sheetRow);
                            dataRow.CreateCell(0).SetCellValue(item.Material.MaterialsCode);
                            dataRow.CreateCell(1).SetCellValue(item.Material.MaterialsDescription);
                            // Numeric fields are converted so that Excel stores them as numbers.
                            // Import reads them back through ToString and Convert.
                            dataRow.CreateCell(2).SetCellValue(Convert.ToDouble(item.Material.MaterialsThickness));
                            dataRow.CreateCell(3).SetCellValue(Convert.ToInt32(item.Material.MaterialsGrain));
                            dataRow.CreateCell(4).SetCellValue(item.Material.MaterialsBookHeight);
                            dataRow.CreateCell(5).SetCellValue(item.Material.MaterialsParametersName);
                            dataRow.CreateCell(6).SetCellValue(item.Material.MaterialsPictureFileName);
                            dataRow.CreateCell(7).SetCellValue(item.Material.MaterialsType);
                            dataRow.CreateCell(8).SetCellValue(item.Material.MaterialsDensity);

                            dataRow.CreateCell(9).SetCellValue(item.Board.BoardsCode);
                            dataRow.CreateCell(10).SetCellValue(item.Board.BoardsMaterialCode);
                            dataRow.CreateCell(11).SetCellValue(Convert.ToDouble(item.Board.BoardsLength));
                            dataRow.CreateCell(12).SetCellValue(Convert.ToDouble(item.Board.BoardsWidth));
                            dataRow.CreateCell(13).SetCellValue(item.Board.BoardsInformation);
                            dataRow.CreateCell(14).SetCellValue(Convert.ToDouble(item.Board.BoardsStockQuantity));
                            dataRow.CreateCell(15).SetCellValue(item.Board.BoardsOrderQuantity);
                            dataRow.CreateCell(16).SetCellValue(item.Board.BoardsAllocationQuantity);
                            dataRow.CreateCell(17).SetCellValue(Convert.ToDouble(item.Board.BoardsCost));
                            dataRow.CreateCell(18).SetCellValue(Convert.ToInt32(item.Board.BoardsLimit));
                            dataRow.CreateCell(19).SetCellValue(Convert.ToDouble(item.Board.BoardsMinimumQuantity));
                            dataRow.CreateCell(20).SetCellValue(item.Board.BoardsBin);
                            dataRow.CreateCell(21).SetCellValue(item.Board.BoardsSupplier);
                            dataRow.CreateCell(22).SetCellValue(Convert.ToInt32(item.Board.BoardsCostMethod));
                            dataRow.CreateCell(23).SetCellValue(item.Board.BoardsParametersName);
                            dataRow.CreateCell(24).SetCellValue(Convert.ToInt32(item.Board.BoardsReorderQuantity));
                            dataRow.CreateCell(25).SetCellValue(Convert.ToInt32(item.Board.BoardsType));
                            dataRow.CreateCell(26).SetCellValue(Convert.ToInt32(item.Board.BoardsGrain));
                            dataRow.CreateCell(27).SetCellValue(item.Board.FCode);
                            dataRow.CreateCell(28).SetCellValue(item.Board.FName);
                            dataRow.CreateCell(29).SetCellValue(Convert.ToDouble(item.Board.BoardsPriority));
                        }
                    }

                    // FileMode.Create replaces any existing file at the chosen path.
                    using (FileStream stream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write(stream);
                    }

                    // The wait form is closed before the saved file is opened, so it does not stay
                    // above the opened workbook.
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    // Asks the system to open the saved workbook with its associated program. If
                    // that fails, the catch below reports it.
                    Process.Start(FilePath);
                }
            }
            catch (Exception ex)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                XtraMessageBox.Show(ex.Message + ex.StackTrace, L["iShare::Notification"].ToString());
                return;
            }
        }
        /// <summary>
        /// Imports boards from a workbook in the export layout. The whole sheet is parsed before
        /// anything is sent, and the list goes to the server in a single call.
        /// </summary>
        private async void barImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The open dialog starts in the application's base directory.
            string initialPath = System.AppDomain.CurrentDomain.BaseDirectory;
            using (OpenFileDialog odFile = new OpenFileDialog())
            {
                odFile.InitialDirectory = initialPath;
                odFile.Filter = @"Excel文件(*.xlsx)|*.xlsx";
                odFile.FilterIndex = 2;
                odFile.RestoreDirectory = true;
                if (odFile.ShowDialog() == DialogResult.OK)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(L["Optimization::ImportBoardHint2"].ToString());

                    try
                    {
                        // Collects rows whose board code already appeared earlier in the sheet, so
                        // the user can review them before anything is sent.
                        List<RepetitionBoardCodeViewModel> repetitionBoardCodeViewModels = new List<RepetitionBoardCodeViewModel>();

                        // The stream is opened before the extension check, so the file must exist
                        // and be readable even when it is then rejected.
                        var fileXLSX = new FileStream(odFile.FileName, FileMode.Open);
                        // Only a .xlsx extension is parsed. Any other file shows a message,
                        // imports nothing, and still reaches the reload below.
                        if (Path.GetExtension(odFile.FileName).ToLower() == @".xlsx")
                        {
                            // Holds the material code of the row being parsed. The error message
                            // at the inner catch can then name the row that failed.
                            string materialsCode = "";
                            XSSFWorkbook workbook = new XSSFWorkbook(fileXLSX);


                            List<MaterialBoardsDto> materialBoardsDtos = new List<MaterialBoardsDto>();

                            try
                            {
                                // Only the first sheet is read, and other sheets are ignored.
                                ISheet sheet = workbook.GetSheetAt(0);

                                // Row 0 is the header written by export. LastRowNum is the
                                // zero-based index of the last row, so the loop bound is
                                // inclusive.
                                for (int i = 1; i <= sheet.LastRowNum; i++)
                                {
                                    try
                                    {
                                        // A row is skipped silently if its material code cell is
                                        // missing or empty, or if its board code cell (column 9)
                                        // is missing. It is also skipped if this check itself
                                        // throws.
                                        if (sheet.GetRow(i).GetCell(0) == null || sheet.GetRow(i).GetCell(0).ToString() == "" ||
                                    sheet.GetRow(i).GetCell(9) == null
                                     )
                                        {
                                            continue;
                                        }
                                    }
                                    catch { continue; }
                                    try
                                    {
                                        MaterialBoardsDto materialBoardsDto = new MaterialBoardsDto();

                                        // Column 0 is required by the check above, so the code
                                        // read here is never empty.
                                        materialBoardsDto.MaterialsCode = sheet.GetRow(i).GetCell(0).ToString();
                                        materialsCode = materialBoardsDto.MaterialsCode;
                                        // Absent text cells become "" and absent numeric cells
                                        // take defaults. A cell that exists but holds non-numeric
                                        // text makes Convert throw, and that aborts the whole
                                        // import.
                                        materialBoardsDto.MaterialsDescription = sheet.GetRow(i).GetCell(1) != null ? sheet.GetRow(i).GetCell(1).ToString() : "";
                                        materialBoardsDto.MaterialsThickness = sheet.GetRow(i).GetCell(2) != null ? Convert.ToDouble(sheet.GetRow(i).GetCell(2).ToString()) : 0;
                                        materialBoardsDto.MaterialsGrain = sheet.GetRow(i).GetCell(3) != null ? Convert.ToInt32(sheet.GetRow(i).GetCell(3).ToString()) : 0;
                                        materialBoardsDto.MaterialsBookHeight = sheet.GetRow(i).GetCell(4) != null ? Convert.ToInt32(sheet.GetRow(i).GetCell(4).ToString()) : 0;
                                        materialBoardsDto.MaterialsParametersName = sheet.GetRow(i).GetCell(5) != null ? sheet.GetRow(i).GetCell(5).ToString() : "";
                                        materialBoardsDto.MaterialsPictureFileName = sheet.GetRow(i).GetCell(6) != null ? sheet.GetRow(i).GetCell(6).ToString() : "";
                                        materialBoardsDto.MaterialsType = sheet.GetRow(i).GetCell(7) != null ? Convert.ToInt32(sheet.GetRow(i).GetCell(7).ToString()) : 0;
                                        materialBoardsDto.MaterialsDensity = sheet.GetRow(i).GetCell(8) != null ? Convert.ToDouble(sheet.GetRow(i).GetCell(8).ToString()) : 0;

                                        materialBoardsDto.BoardsCode = sheet.GetRow(i).GetCell(9).ToString();
                                        // The board's material code comes from column 0, not
                                        // column 10. Each board is therefore tied to the material
                                        // on its own row, and column 10 is not read.
                                        materialBoardsDto.BoardsMaterialCode = materialBoardsDto.MaterialsCode;
                                        // Defaults used when a cell is absent: length 2440, width
                                        // 1220, stock 999, order and allocation 1, cost 10, limit
                                        // 8, minimum quantity 1, priority 1, and 0 for the
                                        // remaining numeric fields.
                                        materialBoardsDto.BoardsLength = sheet.GetRow(i).GetCell(11) != null ? Convert.ToDouble(sheet.GetRow(i).GetCell(11).ToString()) : 2440;
                                        materialBoardsDto.BoardsWidth = sheet.GetRow(i).GetCell(12) != null ? Convert.ToDouble(sheet.GetRow(i).GetCell(12).ToString()) : 1220;
                                        materialBoardsDto.BoardsInformation = sheet.GetRow(i).GetCell(13) != null ? sheet.GetRow(i).GetCell(13).ToString() : "";
                                        materialBoardsDto.BoardsStockQuantity = sheet.GetRow(i).GetCell(14) != null ? Convert.ToInt32(sheet.GetRow(i).GetCell(14).ToString()) : 999;
                                        materialBoardsDto.BoardsOrderQuantity = sheet.GetRow(i).GetCell(15) != null ? Convert.ToInt32(sheet.GetRow(i).GetCell(15).ToString()) : 1;
                                        materialBoardsDto.BoardsAllocationQuantity = sheet.GetRow(i).GetCell(16) != null ? Convert.ToInt32(sheet.GetRow(i).GetCell(16).ToString()) : 1;
                                        materialBoardsDto.BoardsCost = sheet.GetRow(i).GetCell(17) != null ? Convert.ToDouble(sheet.GetRow(i).GetCell(17).ToString()) : 10;
                                        materialBoardsDto.BoardsLimit = sheet.GetRow(i).GetCell(18) != null ? Convert.ToInt32(sheet.GetRow(i).GetCell(18).ToString()) : 8;
                                        materialBoardsDto.BoardsMinimumQuantity = sheet.GetRow(i).GetCell(19) != null ? Convert.ToInt32(sheet.GetRow(i).GetCell(19).ToString()) : 1;
                                        materialBoardsDto.BoardsBin = sheet.GetRow(i).GetCell(20) != null ? sheet.GetRow(i).GetCell(20).ToString() : "";
                                        materialBoardsDto.BoardsSupplier = sheet.GetRow(i).GetCell(21) != null ? sheet.GetRow(i).GetCell(21).ToString() : "";
                                        materialBoardsDto.BoardsCostMethod = sheet.GetRow(i).GetCell(22) != null ? Convert.ToInt32(sheet.GetRow(i).GetCell(22).ToString()) : 0;
                                        materialBoardsDto.BoardsParametersName = sheet.GetRow(i).GetCell(23) != null ? sheet.GetRow(i).GetCell(23).ToString() : "";
                                        materialBoardsDto.BoardsReorderQuantity = sheet.GetRow(i).GetCell(24) != null ? Convert.ToInt32(sheet.GetRow(i).GetCell(24).ToString()) : 0;
                                        materialBoardsDto.BoardsType = sheet.GetRow(i).GetCell(25) != null ? Convert.ToInt32(sheet.GetRow(i).GetCell(25).ToString()) : 0;
                                        // Board grain copies the material grain, so column 26 is
                                        // not read.
                                        materialBoardsDto.BoardsGrain = materialBoardsDto.MaterialsGrain;
                                        materialBoardsDto.FCode = sheet.GetRow(i).GetCell(27) != null ? sheet.GetRow(i).GetCell(27).ToString() : "";
                                        materialBoardsDto.FName = sheet.GetRow(i).GetCell(28) != null ? sheet.GetRow(i).GetCell(28).ToString() : "";
                                        materialBoardsDto.BoardsPriority = sheet.GetRow(i).GetCell(29) != null ? Convert.ToDouble(sheet.GetRow(i).GetCell(29).ToString()) : 1;

                                        // Priority is clamped into [0.0001, 1.9999]. For example,
                                        // 0 becomes 0.0001, 2.5 becomes 1.9999, and 1 stays 1.
                                        if (materialBoardsDto.BoardsPriority < 0.0001)
                                        {
                                            materialBoardsDto.BoardsPriority = 0.0001;
                                        }
                                        else if (materialBoardsDto.BoardsPriority > 1.9999)
                                        {
                                            materialBoardsDto.BoardsPriority = 1.9999;
                                        }
                                        // The first row with a given board code is kept and later
                                        // rows with that code are only recorded. Row is i + 1 so
                                        // it matches Excel's 1-based numbering; for example, i = 5
                                        // is reported as row 6.
                                        if (materialBoardsDtos.Select(x => x.BoardsCode).Contains(materialBoardsDto.BoardsCode))
                                        {
                                            repetitionBoardCodeViewModels.Add(new RepetitionBoardCodeViewModel()
                                            {
                                                Row = i + 1,                                                
                                                BoardsMaterialCode = materialBoardsDto.BoardsMaterialCode,
                                                BoardsCode = materialBoardsDto.BoardsCode
                                            });
                                            // A duplicate is left out of the list that gets sent.
                                            continue;
                                        }

                                        materialBoardsDtos.Add(materialBoardsDto);
                                    }
                                    catch (Exception ex)
                                    {
                                        if (splashScreenManager1.IsSplashFormVisible)
                                        {
                                            splashScreenManager1.CloseWaitForm();
                                        }
                                        // Rethrows with the material code in brackets. The catch
                                        // just below shows it and returns, so nothing is sent and
                                        // the list is not reloaded.
                                        throw new Exception(ex.Message + "【" + materialsCode + "】" + ex.StackTrace);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }
                                XtraMessageBox.Show(ex.ToString());
                                return;
                            }
                            // Parsing finished. The wait form closes here so that the duplicate
                            // dialog can take focus.
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            // If duplicates were found, the user sees them. Any result other than
                            // OK cancels the import before anything is sent, and the method
                            // returns without reloading.
                            if (repetitionBoardCodeViewModels.Count > 0)
                            {
                                _repetitionBoardCodeDialog.gridControl1.DataSource = repetitionBoardCodeViewModels;
                                if (_repetitionBoardCodeDialog.ShowDialog()!=DialogResult.OK)
                                {
                                    return;
                                }
                            }
                            // The wait form is shown again because it was closed before the
                            // duplicate dialog.
                            splashScreenManager1.ShowWaitForm();
                            // More than 10000 rows selects a hint that warns of a longer wait.
                            if (materialBoardsDtos.Count > 10000)
                            {
                                splashScreenManager1.SetWaitFormDescription(L["Optimization::ImportBoardHint3"].ToString());//导入原板超过1万条数据，这可能需要一点时间，请不要停止操作...            
                            }
                            else
                            {
                                splashScreenManager1.SetWaitFormDescription(L["Optimization::ImportBoardHint4"].ToString());//正在导入原板，请稍等片刻...           
                            }

                            //调用WebApi原板导入
                            await _boardAppService.ReandCutRiteBoardsAsync(new ReandCutRiteBoardDto { MaterialBoards = materialBoardsDtos });

                            // Reached only after the single import call above returns. If that
                            // call throws, the outer catch shows the error and the reload still
                            // runs.
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            XtraMessageBox.Show(L["Optimization::ImportBoardsSuccess"].ToString());
                        }
                        else
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            XtraMessageBox.Show(L["Warehouse::OMSClient:Thecorrectfile"].ToString());
                        }
                        // The file is closed on both the success path and the wrong-extension
                        // path.
                        fileXLSX.Close();
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                    }
                    catch (Exception ex)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        XtraMessageBox.Show(ex.ToString());
                    }
                    // Reload runs after success, after a rejected extension, and after an outer
                    // exception. It does not run after a parse failure or a cancelled duplicate
                    // dialog, because both return earlier.
                    await Reload(null);                    
                }
            }            
        }
        /// <summary>
        /// Deletes all materials and all batch materials, but only after the user answers Yes.
        /// </summary>
        private async void barClearAllBoards_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(L["Optimization::ClearAllBoardsHint"].ToString(), L["iShare::Actions"].ToString(), MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            
            // Materials are cleared first. Then BulkDeleteAsync is called with an empty list of
            // ids, and the list reloads only after both calls finish.
            await _materialAppService.ClearAllMaterialAsync();
            await _engineOptimizationBatchMaterialsAppService.BulkDeleteAsync(new List<string> { });
            await Reload(null);
        }

        /// <summary>
        /// Imports boards from a nesting-style sheet, in either .xls or .xlsx. It has no duplicate
        /// check, and many fields get fixed values.
        /// </summary>
        private async void barImportNesttingBoards_ItemClick(object sender, ItemClickEventArgs e)
        {
            string initialPath = System.AppDomain.CurrentDomain.BaseDirectory;
            using (OpenFileDialog odFile = new OpenFileDialog())
            {
                odFile.InitialDirectory = initialPath;
                odFile.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
                odFile.FilterIndex = 2;
                odFile.RestoreDirectory = true;
                if (odFile.ShowDialog() == DialogResult.OK)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(L["Optimization::ImportBoards"].ToString());//正在导入原板，请稍等片刻...

                    try
                    {
                        var fileXLSX = new FileStream(odFile.FileName, FileMode.Open);
                        var fileXLS = Path.GetExtension(odFile.FileName).ToLower();

                        // WorkbookFactory chooses the .xls or .xlsx reader from the stream's
                        // content, not from the file extension.
                        IWorkbook workbook = WorkbookFactory.Create(fileXLSX);
                        ISheet sheet = workbook.GetSheetAt(0);

                        List<MaterialBoardsDto> materialBoardsDtos = new List<MaterialBoardsDto>();

                        // Row 0 is treated as a header and skipped.
                        for (int i = 1; i <= sheet.LastRowNum; i++)
                        {
                            // Column 0 only decides whether a row is read at all. Its value is not
                            // stored.
                            if (sheet.GetRow(i).GetCell(0) == null || sheet.GetRow(i).GetCell(0).ToString() == "") continue;
                            try
                            {
                                MaterialBoardsDto materialBoardsDto = new MaterialBoardsDto();

                                // Rows missing the material code (1), thickness (2) or board code
                                // (3) are skipped rather than rejected.
                                if (sheet.GetRow(i).GetCell(1) == null || sheet.GetRow(i).GetCell(2) == null || sheet.GetRow(i).GetCell(3) == null) continue;

                                // Column 1 supplies the material code, the description and, below,
                                // the board's material code.
                                materialBoardsDto.MaterialsCode = sheet.GetRow(i).GetCell(1).ToString();
                                materialBoardsDto.MaterialsDescription = sheet.GetRow(i).GetCell(1).ToString();
                                // Thickness is parsed as an integer, so a value such as "18.5"
                                // throws and aborts the import.
                                materialBoardsDto.MaterialsThickness = Convert.ToInt32(sheet.GetRow(i).GetCell(2).ToString());
                                // Grain is fixed at 1 for both material and board, and the other
                                // material fields are left empty or zero.
                                materialBoardsDto.MaterialsGrain = 1;
                                materialBoardsDto.MaterialsBookHeight = 0;
                                materialBoardsDto.MaterialsParametersName = "";
                                materialBoardsDto.MaterialsPictureFileName = "";
                                materialBoardsDto.MaterialsType = 0;
                                materialBoardsDto.MaterialsDensity = 0;

                                materialBoardsDto.BoardsCode = sheet.GetRow(i).GetCell(3).ToString();
                                materialBoardsDto.BoardsMaterialCode = sheet.GetRow(i).GetCell(1).ToString();
                                // Columns 4, 5, 6 and 7 have no null check. A missing length,
                                // width, type or stock cell throws and stops the whole import.
                                materialBoardsDto.BoardsLength = Convert.ToDouble(sheet.GetRow(i).GetCell(4).ToString());
                                materialBoardsDto.BoardsWidth = Convert.ToDouble(sheet.GetRow(i).GetCell(5).ToString());
                                materialBoardsDto.BoardsInformation = "";
                                materialBoardsDto.BoardsStockQuantity = Convert.ToInt32(sheet.GetRow(i).GetCell(7).ToString());
                                materialBoardsDto.BoardsOrderQuantity = 0;
                                materialBoardsDto.BoardsAllocationQuantity = 0;
                                materialBoardsDto.BoardsCost = 0;
                                // Column 6 sets two fields. For example, 0 gives limit 8 and type
                                // 0, 1 gives limit 0 and type 0, and 2 gives limit 0 and type 1.
                                materialBoardsDto.BoardsLimit = Convert.ToInt32(sheet.GetRow(i).GetCell(6).ToString())!=0 ? 0: 8;
                                materialBoardsDto.BoardsMinimumQuantity = 1;
                                materialBoardsDto.BoardsBin = "";
                                materialBoardsDto.BoardsSupplier = "";
                                materialBoardsDto.BoardsCostMethod = 0;
                                materialBoardsDto.BoardsParametersName = "";
                                materialBoardsDto.BoardsReorderQuantity = 0;
                                materialBoardsDto.BoardsType = Convert.ToInt32(sheet.GetRow(i).GetCell(6).ToString()) == 2 ? 1 :0;
                                materialBoardsDto.BoardsGrain = 1;
                                // The bin code in column 9 is optional and becomes "" when the
                                // cell is absent.
                                materialBoardsDto.BinCode = sheet.GetRow(i).GetCell(9) != null ? sheet.GetRow(i).GetCell(9).ToString() : "";

                                materialBoardsDtos.Add(materialBoardsDto);
                            }
                            catch (Exception ex)
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }
                                // Rethrows so that the outer catch reports the failure. The rows
                                // gathered so far are discarded and never sent.
                                throw new Exception(ex.Message + ex.StackTrace);
                            }
                        }

                        //调用WebApi原板导入
                        await _boardAppService.ReandCutRiteBoardsAsync(new ReandCutRiteBoardDto { MaterialBoards = materialBoardsDtos});

                        // Reached only after the import call returns. The rows are sent exactly as
                        // parsed.
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        XtraMessageBox.Show(L["Optimization::ImportBoardsSuccess"].ToString());

                        // The list reloads only on success. A failure shows the error and returns
                        // without reloading.
                        await Reload(null);
                        return;
                    }
                    catch (Exception ex)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        XtraMessageBox.Show(ex.ToString());
                        return;
                    }
                }
            }
        }
    }
}
