/*
 * Runs the offcut (tail-board) stage of a CSV optimization for one production plan and writes out
 * its files and stock database. It first adjusts the order quantities of the plan's stored
 * optimize boards by subtracting boards already used in saw pictures. It then maps the remaining
 * parts to nesting part entities and gets candidate boards as a JSON string, either from licensed
 * storehouse offcuts or from plain boards. The parts are nested on those boards and the CSV output
 * files are written. When every part fits, the Access stock database under stockPath is rebuilt
 * from the nesting result.
 */
using AutoMapper;
using DevExpress.Utils.Extensions;
using ELTATO;
using ELTATO.Data;
using Fentavan.Utility.Data;
using Fentavan.IShare.Client.Core.Extensions.DataConvert;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Materials;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchDetails;
using Fentavan.Warehouse.Storehouse;
using Fentavan.DataCutting;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Newtonsoft.Json;
using NestingLibPort.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Dapper;
using DataTable = System.Data.DataTable;
using ELTATO.Helpers;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    /// <summary>
    /// CSV优化服务
    /// </summary>
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// Returns Failed early when no offcut settings exist, when the part list is empty, or when
        /// the CSV path has no "quantity" column mapping. It returns NotInWarehouse if a material
        /// import reports it, NoChanged (with the nesting result in Data) when some parts could not
        /// be placed, and Success otherwise. Success carries no Data when no candidate boards came
        /// back. The part list is reassigned to a filtered copy partway through, and that copy is
        /// what goes into the returned view model.
        /// </summary>
        public async Task<OperationResult> DealOffcutCSVOptimizationAsync(string stockPath, string optimizeFilePath, List<ProductionBatchDetailPartDto> transomProductionBatchDetailPartList, string planNo
            , string fCode, List<BoardDto> optimizeBoardDtos, List<CSVOptimizeSawPictureBrowseDto> sawPictureBrowseDtos, Fentavan.iShare.Client.Forms.Optimization.Enums.OptimizeCallType optimizeCallType
            , string dataParams, List<DataParam> dataRow, string backOptimizeCsv, bool isAutoOptimize, List<ImportFileSettingDetailDto> importFileSettingDetailDtos, string reportName, string reportXml, bool isDelCRSawFile)
        {
            // Starts as Success and is overwritten on each failure path, and later by each
            // material import result.
            var result = new OperationResult(OperationResultType.Success);

            // The base settings on this object supply the board edge trims, saw radius, minimum
            // offcut size and CSV header flag used further down.
            var offCutOptimizationSettingDto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            if (offCutOptimizationSettingDto == null)
            {
                result.ResultType = OperationResultType.Failed;
                result.Message = string.Format("{0}", L["Optimization::OffCutOptimizationSettings:NoOffCutOptimizationSetting"]);
                DealOptimizeTransomBoardViewModel(result);
                return result;
            }

            // Count is read directly, so a null list throws here instead of returning a failure.
            if (transomProductionBatchDetailPartList.Count == 0)
            {
                result.ResultType = OperationResultType.Failed;
                result.Message = string.Format("{0}", L["Optimization::FMS:TransomPartZero"]);
                DealOptimizeTransomBoardViewModel(result);
                return result;
            }

            // Insert calls update boards whose linked part count differs from their order
            // quantity, while other calls update boards where the two are equal. Both branches
            // then apply the same subtraction. At most 999 boards are read for the plan.
            if (optimizeCallType == OptimizeCallType.Insert)
            {
                var optimizeBoards = await _cSVOptimizeBoardsAppService.GetListAsync(new GetCSVOptimizeBoardsInput { PlanNo = planNo, MaxResultCount = 999 });
                // Count() on the navigation collection is compared with the stored order quantity
                // to choose which boards to adjust.
                var optimizeBoard = optimizeBoards.Items.Where(t => t.ProductionBatchDetailPartsEntities.Count() != t.BoardsOrderQuantity).ToList();
                foreach (CSVOptimizeBoardDto board in optimizeBoard)
                {
                    if (sawPictureBrowseDtos.FirstOrDefault(t => t.BoardsCode == board.BoardsCode) != null)
                    {
                        // Sum over nullable quantities skips nulls and yields 0 when all are null,
                        // so Value does not throw. Worked example: pictures with BoardsQty 2, null
                        // and 3 give 5, and an order quantity of 10 becomes 5.
                        int blankingNum = sawPictureBrowseDtos.Where(t => t.BoardsCode == board.BoardsCode).ToList().Sum(x => x.BoardsQty).Value;

                        board.BoardsOrderQuantity = board.BoardsOrderQuantity - blankingNum;
                        var updateInput = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(board);
                        await _cSVOptimizeBoardsAppService.UpdateAsync(board.Id, updateInput);
                    }
                    else
                    {
                        // Boards without any matching saw picture keep their quantity, but each
                        // one is still mapped and written back through UpdateAsync.
                        board.BoardsOrderQuantity = board.BoardsOrderQuantity;
                        var updateInput = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(board);
                        await _cSVOptimizeBoardsAppService.UpdateAsync(board.Id, updateInput);
                    }
                }
            }
            else
            {
                var optimizeBoards = await _cSVOptimizeBoardsAppService.GetListAsync(new GetCSVOptimizeBoardsInput { PlanNo = planNo, MaxResultCount = 999 });
                // Same adjustment as the insert branch, applied to the boards whose part count
                // equals the order quantity.
                var optimizeBoard = optimizeBoards.Items.Where(t => t.ProductionBatchDetailPartsEntities.Count() == t.BoardsOrderQuantity).ToList();
                foreach (CSVOptimizeBoardDto board in optimizeBoard)
                {
                    if (sawPictureBrowseDtos.FirstOrDefault(t => t.BoardsCode == board.BoardsCode) != null)
                    {
                        int blankingNum = sawPictureBrowseDtos.Where(t => t.BoardsCode == board.BoardsCode).ToList().Sum(x => x.BoardsQty).Value;

                        board.BoardsOrderQuantity = board.BoardsOrderQuantity - blankingNum;
                        var updateInput = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(board);
                        await _cSVOptimizeBoardsAppService.UpdateAsync(board.Id, updateInput);
                    }
                    else
                    {
                        board.BoardsOrderQuantity = board.BoardsOrderQuantity;
                        var updateInput = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(board);
                        await _cSVOptimizeBoardsAppService.UpdateAsync(board.Id, updateInput);
                    }
                }
            }

            // On an insert call the report name is prefixed to the plan number, so every file name
            // and batch number below uses the combined value. For example, report "R1" with plan
            // "P9" gives "R1P9".
            planNo = optimizeCallType == OptimizeCallType.Insert ? reportName + planNo : planNo;//进站一个批次明细没有，这里把批次号为批次的名字拼接上，重新生成行的批次号
            // Only distinct picture names are passed, so a picture shared by several browse rows
            // is handled once.
            await DetalFileAsync(optimizeFilePath, planNo, sawPictureBrowseDtos.Select(t => t.Pictures).Distinct().ToList(), optimizeBoardDtos, transomProductionBatchDetailPartList, isDelCRSawFile);
            List<Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity> parts = new List<Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity>();
            var flag = string.Empty;
            // Parts with a null Matid are skipped. Parts whose Matid is empty or the text "null"
            // still enter the nesting list, because the filter below only narrows the part list
            // itself.
            foreach (var item in transomProductionBatchDetailPartList)
            {
                if (item.Matid == null)
                {
                    continue;
                }
                // An empty grain value becomes "0" before mapping so that the nesting part always
                // carries a grain value.
                item.Matgrid = string.IsNullOrEmpty(item.Matgrid) ? "0" : item.Matgrid;
                var ss = _objectMapper.Map<ProductionBatchDetailPartDto, Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity>(item);
                // The material name is uppercased so that it can be compared with the uppercased
                // material codes used for offcut matching.
                ss.MatName = item.Matid.ToUpper();
                parts.Add(ss);
            }

            //优化序列板材存在但是当前切割单没有的板材，优化尾板会有反应
            transomProductionBatchDetailPartList = transomProductionBatchDetailPartList.Where(t => t.Matid != null && t.Matid != "null" && t.Matid != "").ToList();
            // The part list has just been narrowed to rows whose Matid is neither null, empty nor
            // the text "null". usedOffCuts stays empty unless the license check passes and a
            // storehouse is found, and it is later passed to every material stock import.
            List<BoardWithNavigationPropertiesDto> usedOffCuts = new List<BoardWithNavigationPropertiesDto>();
            // The storehouse license selects the source of candidate boards. With it, offcuts are
            // looked up by bin codes. Without it, UseBoardsAsync is asked for boards by material.
            var isFCode = await _licenseVersionsAppService.CheckLicenseAsync("Warehouse.Storehouses");
            if (isFCode)
            {
                var offcutFcode = new List<BoardWithNavigationPropertiesDto>();
                // If no optimization-enabled storehouse matches fCode, flag stays empty and the
                // method ends with Success and no Data.
                var storehouses = await _storehouseAppService.GetEnableOptimizationStorehouseByCodeAsync(new GetStorehouseInput { FCode = fCode });
                if (storehouses.Count > 0)
                {
                    usedOffCuts = await _boardAppService.GetOffcutByBinCodesDataAsync(new OffcutByBinCodeDataDto
                    {
                        BinCodes = storehouses.Select(t => t.Code).ToList()
                    });

                    // Offcuts whose material is among the parts' Matids (compared
                    // case-insensitively) are kept, and their distinct board codes go to
                    // UseOffcutsAsync. When no offcuts come back, flag stays empty.
                    if (usedOffCuts.Count > 0)
                    {
                        foreach (var offcut in usedOffCuts)
                        {
                            if (offcut.Material != null)
                            {
                                // Matid is uppercased per part here, so any null Matid would
                                // throw. The filter above is what keeps such rows out of this
                                // comparison.
                                if (transomProductionBatchDetailPartList.Select(t => t.Matid.ToUpper()).Contains(offcut.Material.MaterialsCode.ToUpper()))
                                {
                                    offcutFcode.Add(offcut);
                                }
                            }
                        }

                        //调用优化接口替换尾料
                        flag = await _boardAppService.UseOffcutsAsync(new UseBoardsDto
                        {
                            MatIds = transomProductionBatchDetailPartList.Select(t => t.Matid).Distinct().ToList(),
                            BoardCodes = offcutFcode.Select(t => t.Board.BoardsCode).Distinct().ToList(),
                            FCode = fCode,
                        });
                    }
                }
                offcutFcode = null;
            }
            else
            {
                // Without the license, only the distinct material ids and the factory code are
                // sent, and no board codes are included.
                flag = await _boardAppService.UseBoardsAsync(new UseBoardsDto
                {
                    MatIds = transomProductionBatchDetailPartList.Select(t => t.Matid).Distinct().ToList(),
                    FCode = fCode
                });
            }

            // flag holds JSON for the candidate boards. When it is empty, nothing is nested or
            // written and the method returns Success.
            if (!string.IsNullOrEmpty(flag))
            {
                _jsonSerializer.Serialize(parts);
                List<BoardsViewModel> boardsViewModel = JsonConvert.DeserializeObject<List<BoardsViewModel>>(flag);
                // Only boards whose BoardsType is 1 are kept for nesting. If none have that type,
                // the nesting call receives an empty board list.
                boardsViewModel = boardsViewModel.Where(t => t.BoardsType == 1).ToList();
                var mPArr = _objectMapper.Map<List<BoardsViewModel>, List<Fentavan.DataCutting.iCuttingNestSaw.Model.BoardEntity>>(boardsViewModel);

                foreach (var item in mPArr)
                {
                    // Every board gets the same four edge trims from the offcut settings, which
                    // the nesting uses as unusable margins.
                    item.BlockEdgButton = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardBottomEdge;
                    item.BlockEdgLeft = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardLeftEdge;
                    item.BlockEdgRight = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardRightEdge;
                    item.BlockEdgTop = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardTopEdge;
                }

                _jsonSerializer.Serialize(mPArr);


                // The minimum offcut size is expected as "length*width". A missing value or one
                // without "*" becomes "0*0". A value such as "300*200" is split into 300 and 200,
                // which are passed as the two size limits. Non-numeric parts make
                // Convert.ToDecimal throw.
                string offCutSize = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.OffCutSize;
                if (string.IsNullOrEmpty(offCutSize) || !offCutSize.Contains("*"))
                {
                    offCutSize = "0*0";
                }
                string[] offCutSizes = offCutSize.Split('*');///切割当最小尾板尺寸
                // The nesting config uses a fixed loop count of 7 and zero margin, and takes only
                // the saw radius from settings.
                var sawNestConfig = new Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig()
                {
                    LoopCount = 7,
                    Margin = 0,
                    sawRadius = Convert.ToDecimal(offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.SawRadius)
                };
                var bachNO = planNo;
                var extent = Fentavan.DataCutting.CutNestSaw.GetInstance();
                var jsonPart = _jsonSerializer.Serialize(parts);
                var jsonBoard = _jsonSerializer.Serialize(mPArr);

                // The part and board JSON are written before nesting, named after the plan number,
                // so the exact nesting input can be inspected afterwards.
                if (!Directory.Exists(cutNestSawLogDir))
                {
                    Directory.CreateDirectory(cutNestSawLogDir);
                }
                File.WriteAllText(Path.Combine(cutNestSawLogDir, planNo + "Part-尾板优化.txt"), jsonPart);
                File.WriteAllText(Path.Combine(cutNestSawLogDir, planNo + "Board-尾板优化.txt"), jsonBoard);
                // The returned object holds ResultEitiesDic, keyed by material and listing each
                // placed board, and unUsedParts, holding the parts that did not fit. The code
                // below branches on both.
                var unUsedParts = extent.CuttingNestEntitiesResult(parts, mPArr, bachNO.ToString(), sawNestConfig, Convert.ToDecimal(offCutSizes[0]), Convert.ToDecimal(offCutSizes[1]), 0, false);//成功返回切割结果

                var list = unUsedParts.ResultEitiesDic.Select(s =>
                    s.Value.Select(k => new BoardBolckSizeViewModel()
                    {
                        BolckSizes = k.partMerge.bolckSizes,
                        BoardEntity = k.BoardEntity
                    })
                );

                // For a CSV call, the back-optimize CSV is trimmed to the parts still in the list
                // and its quantity column is rewritten. For other call types, both files are
                // generated from the part list instead.
                if (optimizeCallType == Enums.OptimizeCallType.CSV)
                {
                    var data = CSVFileHelper.OpenCSV(backOptimizeCsv, true);

                    // Rows are collected first and removed afterwards, because removing during the
                    // index loop would shift later rows and skip some of them. The barcode is read
                    // from the last column and compared case-insensitively.
                    List<DataRow> delrows = new List<DataRow>();
                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        string barCode = data.Rows[i][data.Columns.Count - 1].ToString();
                        if (transomProductionBatchDetailPartList.FirstOrDefault(t => t.Barcode.ToLower() == barCode.ToLower()) == null)
                        {
                            delrows.Add(data.Rows[i]);
                        }
                    }
                    if (delrows.Count > 0)
                    {
                        foreach (var item in delrows)
                        {
                            data.Rows.Remove(item);
                        }
                    }
                    // The import setting whose ColumnName is "quantity" gives the CSV column index
                    // to overwrite. Without it the method fails before any CSV is saved.
                    var sl = importFileSettingDetailDtos.FirstOrDefault(t => t.ColumnName == "quantity");
                    if (sl == null)
                    {
                        result.ResultType = OperationResultType.Failed;
                        result.Message = string.Format("{0}", L["Optimization::FMS:NotQuantity"]);
                        DealOptimizeTransomBoardViewModel(result);
                        return result;
                    }

                    // This barcode match is case-sensitive, unlike the removal step above, so a
                    // row whose barcode differs only by case keeps its old quantity. When several
                    // parts share a barcode, the last one's Cnt wins.
                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        string barCode = data.Rows[i][data.Columns.Count - 1].ToString();
                        foreach (var productionBatchDetailPart in transomProductionBatchDetailPartList)
                        {
                            if (productionBatchDetailPart.Barcode == barCode)
                            {
                                data.Rows[i][sl.ColumnIndex] = productionBatchDetailPart.Cnt;
                            }
                        }
                    }
                    // Both cases write the same pair of files, "_W.csv" and the queued "_C.csv",
                    // named after the plan number. Auto optimization writes them to the auto queue
                    // folder, and manual optimization writes them to the normal queue folder.
                    if (isAutoOptimize)
                    {
                        string d1 = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, planNo + "_W.csv");
                        CSVFileHelper.SaveCSV(data, d1, null, offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvIsTableHeader);
                        //移动到原始的csv文件下
                        string d = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, planNo + "_C.csv");
                        CSVFileHelper.SaveCsvQueue(data, d, dataParams);
                    }
                    else
                    {
                        string d1 = Path.Combine(backupsOptimizeQueueCsvFileDir, planNo + "_W.csv");
                        CSVFileHelper.SaveCSV(data, d1, null, offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvIsTableHeader);
                        //移动到原始的csv文件下
                        string d = Path.Combine(backupsOptimizeQueueCsvFileDir, planNo + "_C.csv");
                        CSVFileHelper.SaveCsvQueue(data, d, dataParams);
                    }
                }
                else
                {
                    // The "_W.csv" file is the part list converted to a table and saved with a
                    // header row.
                    string fileName = Path.Combine(optimizeCsvFileDir, planNo + "_W.csv");
                    CSVFileHelper.SaveCSV(transomProductionBatchDetailPartList.ToDataTable(""), fileName, null, true);
                    var backfileName = Path.Combine(optimizeCsvFileDir, planNo + "_C.csv");
                    var dt1 = transomProductionBatchDetailPartList.ToDataTable("PBOptimization");
                    // The "_C.csv" file is produced by exporting the part table through the report
                    // layout as comma-separated CSV without column headers. It is then reopened
                    // and saved again, this time with dataParams and without a header.
                    ReportHelper.ExportReportFile(dt1, reportXml, ReportHelper.GetExportFormate("CSV".ToLower()), backfileName, "PBOptimization", new Stimulsoft.Report.Export.StiCsvExportSettings
                    {
                        Separator = ",",
                        Encoding = System.Text.Encoding.Default,
                        ExportDataOnly = false,
                        SkipColumnHeaders = true,
                        DataExportMode = Stimulsoft.Report.Export.StiDataExportMode.DataAndHeadersFooters
                    });
                    CSVFileHelper.SaveCSV(CSVFileHelper.OpenPBOptimizationCSV(backfileName), backfileName, dataParams, false);
                }
                // Any unplaced part stops here with NoChanged. The CSV files are already written,
                // but the stock database is not touched.
                if (unUsedParts.unUsedParts.Count > 0)
                {
                    result.ResultType = OperationResultType.NoChanged;
                    result.Data = new OptimizeTransomBoardViewModel()
                    {
                        ResultNestingEntityDIC = unUsedParts,
                        SawPictureBrowseDtos = sawPictureBrowseDtos,
                        TransomProductionBatchDetailPartList = transomProductionBatchDetailPartList,
                    };

                    return result;
                }
                else
                {
                    // In this branch unUsedParts is empty, so the board and material id sets come
                    // only from the result dictionary keys.
                    if (unUsedParts.ResultEitiesDic.Count > 0)
                    {
                        // When no database file is found under stockPath, this whole block is
                        // skipped and the method still reports Success.
                        string materialsFile = OptimizeHelper.MdbFile(stockPath);
                        if (!string.IsNullOrEmpty(materialsFile))
                        {
                            var connection = OleConnectionProvider.GetOleConnection(materialsFile);
                            connection.Close();
                            using var dapper = new AccessDapper(connection);
                            // All Boards and Materials rows are deleted and committed first, so
                            // the database afterwards holds only what this run inserts.
                            dapper.DeleteAllOnSubmit<BoardsEntity>();
                            dapper.DeleteAllOnSubmit<MaterialsEntity>();

                            dapper.SubmitChanges();

                            // AddIfNotContains keeps the id list free of duplicates while the
                            // dictionary keys are merged into it.
                            var boardIds = unUsedParts.unUsedParts.Select(t => t.MatName).Distinct().ToList();
                            foreach (var item in unUsedParts.ResultEitiesDic.Keys.ToList())
                            {
                                boardIds.AddIfNotContains(item);
                            }
                            var resultMaterial = await _materialAppService.GetMaterialsAsync(new GetListMaterialInput
                            { materialsCodes = boardIds.ToList(), MaterialsType = (int)MaterialsType.Material });
                            // Each material's stock is imported in turn, and result takes each
                            // outcome. The first NotInWarehouse stops the loop and is returned
                            // without writing the board rows.
                            foreach (var item in resultMaterial)
                            {
                                var operationResult = await ImportMaterialStock2Async(item, dapper, fCode, usedOffCuts, isFCode);
                                result = operationResult;
                                if (result.ResultType == OperationResultType.NotInWarehouse)
                                {
                                    break;
                                }
                            }

                            if (result.ResultType == OperationResultType.NotInWarehouse)
                            {
                                return result;
                            }
                            // Each result entry becomes the sequence of BoardIDs used for one
                            // material, with one entry per placed board.
                            IEnumerable<IEnumerable<string>> resultLists = unUsedParts.ResultEitiesDic.Values.Select(t => t.Select(s => s.BoardEntity).Select(k => k.BoardID));
                            foreach (var resultlist in resultLists)
                            {
                                var boardIds1 = resultlist.ToList().Distinct().ToList();
                                foreach (var boardId in boardIds1)
                                {
                                    // The order quantity is how many times a board id appears in
                                    // the nesting result. For example, ids "a", "a", "b" give a
                                    // quantity of 2 for "a" and 1 for "b".
                                    int oQ = resultlist.Where(t => t == boardId && t != "").Count();//设置数量比较特殊，根据设置的出板数量 - 优化后数量剩余才是真实设置数量
                                    if (!string.IsNullOrEmpty(boardId))
                                    {
                                        // Board ids must be GUID text, because Guid.Parse throws
                                        // on anything else. Empty ids were already skipped above.
                                        var offcutInfo = await _boardAppService.GetAsync(Guid.Parse(boardId));
                                        if (offcutInfo != null)
                                        {
                                            // A board already in the Boards table, for example one
                                            // added by the material import, is left unchanged.
                                            // Only missing boards are inserted.
                                            var boards = dapper.Connection.Query<BoardsEntity>("SELECT * FROM Boards WHERE BoardsCode = @BoardsCode", new { BoardsCode = offcutInfo.BoardsCode }).FirstOrDefault();
                                            if (boards == null)
                                            {
                                                boards = new BoardsEntity();
                                                boards.BoardsCode = offcutInfo.BoardsCode.Trim();
                                                if (offcutInfo.BoardsType == Fentavan.Optimization.Boards.BoardsType.Offcut)
                                                {
                                                    // An offcut with no stock left is not inserted. For
                                                    // offcuts the material code comes from the linked
                                                    // material record instead of the board's own
                                                    // material code.
                                                    if (offcutInfo.BoardsStockQuantity < 1)
                                                    {
                                                        oQ--;
                                                        continue;
                                                    }
                                                    var material = await _materialAppService.GetAsync(offcutInfo.MaterialId.Value);
                                                    boards.BoardsMaterialCode = material.MaterialsCode.Trim();
                                                }
                                                else
                                                {
                                                    boards.BoardsMaterialCode = offcutInfo.BoardsMaterialCode.Trim();
                                                }
                                                boards.BoardsLimit = (int)offcutInfo.BoardsLimit;
                                                boards.BoardsType = (int)offcutInfo.BoardsType;
                                                // The quantity is clamped at zero before it is
                                                // stored.
                                                boards.BoardsOrderQuantity = oQ <= 0 ? 0 : oQ;
                                                boards.BoardsStockQuantity = (int)offcutInfo.BoardsStockQuantity;
                                                boards.BoardsLength = Convert.ToDouble(offcutInfo.BoardsLength);
                                                boards.BoardsWidth = Convert.ToDouble(offcutInfo.BoardsWidth);
                                                boards.BoardsGrain = (int)offcutInfo.BoardsGrain;
                                                boards.BoardsCost = Convert.ToDouble(offcutInfo.BoardsCost);
                                                boards.BoardsInformation = offcutInfo.BoardsMaterialCode;
                                                boards.BoardsParametersName = (string.IsNullOrEmpty(offcutInfo.BoardsParametersName) ? "" : offcutInfo.BoardsParametersName);
                                                dapper.InsertOnSubmit(boards);
                                                dapper.SubmitChanges();
                                            }
                                        }

                                    }

                                }
                            }
                            resultLists = null;
                            // After the boards are written, every distinct non-empty material key
                            // is checked against the Materials table, and any missing material is
                            // inserted.
                            IEnumerable<string> resultListMat = unUsedParts.ResultEitiesDic.Keys.Where(t => t != "").Distinct();
                            foreach (var matId in resultListMat)
                            {
                                var materialsInfo = dapper.Connection.Query<MaterialsEntity>("SELECT * FROM Materials WHERE MaterialsCode = @MaterialsCode", new { MaterialsCode = matId }).FirstOrDefault();
                                if (materialsInfo == null)
                                {
                                    // The service lookup is filtered again for an exact code
                                    // match, so a looser match returned by the query is not
                                    // inserted.
                                    var material = (await _materialAppService.GetListAsync(new GetMaterialsInput() { MaterialsCode = matId })).Items.FirstOrDefault(t => t.MaterialsCode == matId);
                                    if (material != null)
                                    {
                                        materialsInfo = new MaterialsEntity();
                                        materialsInfo.MaterialsCode = material.MaterialsCode.Trim();
                                        materialsInfo.MaterialsDescription = material.MaterialsCode;
                                        materialsInfo.MaterialsThickness = Convert.ToDouble((material.MaterialsThickness));
                                        materialsInfo.MaterialsGrain = (int)material.MaterialsGrain;
                                        materialsInfo.MaterialsBookHeight = material.MaterialsBookHeight;
                                        materialsInfo.MaterialsParametersName = string.IsNullOrEmpty(material.MaterialsParametersName) ? string.Empty : material.MaterialsParametersName;
                                        dapper.InsertOnSubmit(materialsInfo);
                                        dapper.SubmitChanges();
                                    }

                                }

                            }
                        }
                    }


                    // This overrides any Success-type result left by the material imports and
                    // attaches the nesting result for the caller.
                    result.ResultType = OperationResultType.Success;
                    result.Data = new OptimizeTransomBoardViewModel()
                    {
                        ResultNestingEntityDIC = unUsedParts,
                        SawPictureBrowseDtos = sawPictureBrowseDtos,
                        TransomProductionBatchDetailPartList = transomProductionBatchDetailPartList,
                    };
                    unUsedParts = null;
                }
            }
            else
            {
                // Reached when no candidate boards came back. Nothing is nested or written, and
                // Data stays unset.
                result.ResultType = OperationResultType.Success;
            }

            return result;
        }
    }
}
