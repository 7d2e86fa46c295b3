/*
 * Copies one material's boards and the material itself into the local database, writes an
 * optimization log and files the queue's CSV by outcome, and loads an optimization result file
 * into the server in one batch. Stock import gathers board DTOs from the board service or from a
 * caller-supplied list, then inserts only board and material codes that have no local row yet. The
 * log method creates the log record first and then copies or renames backup CSV files according to
 * the status string. Both result loaders open the file over OLE and read the batch browse table
 * first, because its list feeds every later reader and an empty list ends the call with an error.
 * The stock import both clears and reads the shared field optimizationBoardCodes, which, together
 * with isOptimizationing, decides which boards are skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using ELTATO.Data;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.CSVOptimizeMachineRunningTimes;
using Fentavan.Optimization.CSVOptimizeMaterials;
using Fentavan.Optimization.CSVOptimizeParts;
using Fentavan.Optimization.CSVOptimizePartsSawPictures;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.CSVOptimizeRemainingMaterials;
using Fentavan.Optimization.CSVOptimizeSawloadings;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.SplitOrder.Factorys;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        #region 导入CSV数据
        #region 导入库存

        #region CR格式
        /// <summary>
        /// Gathers board DTOs for matDto and inserts each board whose code has no row in the local
        /// Boards table. It then inserts the first board's material into Materials if that code is
        /// absent. The returned result is always Success, so any failure reaches the caller as an
        /// exception.
        /// </summary>
        public async Task<OperationResult> ImportCRMaterialStockAsync(MaterialDto matDto, AccessDapper db, string optimizationType, bool reuseOptimizationSelectOffcut, FactoryDto factoryDto, List<BoardWithNavigationPropertiesDto> boardWithNavigationPropertiesDtos, bool isRemainMaterial = true, bool isLicense = true)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            // A null factory gives an empty factory code, and that code is passed as the FCode
            // filter on every board query below.
            string fCode = factoryDto == null ? "" : factoryDto.FCode;
            List<BoardWithNavigationPropertiesDto> boardDtoResult = new List<BoardWithNavigationPropertiesDto>();
            // Transom, Transom2 and Preliminary take only active large boards and reset
            // optimizationBoardCodes to empty, so the reuse filter below falls back to its
            // small-board check.
            if (optimizationType == "OptimizationTypeTransom" || optimizationType == "OptimizationTypeTransom2" || optimizationType=="OptimizationTypePreliminary")
            {
                // Each board query asks for at most 999 results, so any boards beyond that for one
                // material are not fetched.
                var listBoards = await _boardAppService.GetListAsync(new GetBoardsInput
                {
                    MaterialId = matDto.Id,
                    MaxResultCount = 999,
                    BoardsStatus = BoardsStatus.Active,
                    BoardsType=BoardsType.LargeBoard,
                    FCode = fCode
                });
                boardDtoResult.AddRange(listBoards.Items);
                optimizationBoardCodes = new List<string>();
            }
            else
            {
                // All other optimization types start with active large boards and may add small
                // boards (offcuts) below.
                var listNormal = await _boardAppService.GetListAsync(new GetBoardsInput
                {
                    MaterialId = matDto.Id,
                    MaxResultCount = 999,
                    BoardsType = BoardsType.LargeBoard,
                    BoardsStatus = BoardsStatus.Active,
                    FCode = fCode
                });
                boardDtoResult.AddRange(listNormal.Items);
                // Small boards come from the service only when the caller passed an empty list and
                // isLicense is false; otherwise they come from the supplied list, filtered to this
                // material.
                if (isRemainMaterial)
                {
                    // Example: an empty list with isLicense true goes to the else branch, where
                    // the filter finds nothing, so no small boards are added.
                    if (boardWithNavigationPropertiesDtos.Count == 0 && !isLicense)
                    {
                        var listBoards = await _boardAppService.GetListAsync(new GetBoardsInput
                        {
                            MaterialId = matDto.Id,
                            MaxResultCount = 999,
                            BoardsStatus = BoardsStatus.Active,
                            BoardsType = BoardsType.SmallBoard,
                            FCode = fCode
                        });
                        boardDtoResult.AddRange(listBoards.Items);
                    }
                    else
                    {
                        // Entries with a null Material are dropped, and the rest are matched to
                        // matDto by material Id.
                        var boardResultList = boardWithNavigationPropertiesDtos.Where(t => t.Material != null && t.Material.Id == matDto.Id).ToList();
                        if (boardResultList.Count > 0)
                        {
                            boardDtoResult.AddRange(boardResultList);
                        }
                    }
                }
            }
            foreach (var item in boardDtoResult)
            {
                // Boards without a nested Board or without a material code are skipped entirely.
                if (item.Board != null && !string.IsNullOrEmpty(item.Board.BoardsMaterialCode))
                {
                    // While reusing offcuts during an optimization run, a non-empty
                    // optimizationBoardCodes works as an allow-list of board codes; an empty one
                    // only excludes small boards. Example: with codes {"A"}, board "B" is skipped
                    // even if it is large.
                    if (reuseOptimizationSelectOffcut && isOptimizationing)
                    {
                        if (optimizationBoardCodes.Count() > 0)
                        {
                            if (!optimizationBoardCodes.Contains(item.Board.BoardsCode))
                            {
                                continue;
                            }
                        }
                        else if (item.Board.BoardsType == BoardsType.SmallBoard)
                        {
                            continue;
                        }
                    }
                    // An existing row with this code is left unchanged; only missing codes lead to
                    // an insert.
                    var board = db.Connection.Query<BoardsEntity>("SELECT * FROM Boards WHERE BoardsCode = @BoardsCode", new
                    {
                        BoardsCode = item.Board.BoardsCode
                    }).FirstOrDefault();
                    if (board == null)
                    {
                        board = new BoardsEntity();
                        board.BoardsCode = item.Board.BoardsCode.Trim().ToUpper();
                        board.BoardsMaterialCode = item.Board.BoardsMaterialCode.Trim();
                        // Stock quantity is set first because, for small boards, it decides
                        // whether the row is written at all.
                        board.BoardsStockQuantity = Convert.ToInt32(item.Board.BoardsStockQuantity);
                        // A small board with a stock quantity below 1 is not inserted, while a
                        // large board is inserted whatever its stock. Example: an offcut with
                        // stock 0 is skipped, but a large board with stock 0 is written.
                        if (item.Board.BoardsType != BoardsType.SmallBoard || board.BoardsStockQuantity >= 1)
                        {
                            board.BoardsLimit = (int)item.Board.BoardsLimit;
                            board.BoardsType = (int)item.Board.BoardsType;
                            // Length, width and cost are turned into strings and parsed back with
                            // FormatHelper.FormatDouble before they are stored.
                            board.BoardsLength = FormatHelper.FormatDouble(item.Board.BoardsLength.ToString());
                            board.BoardsWidth = FormatHelper.FormatDouble(item.Board.BoardsWidth.ToString());
                            board.BoardsGrain = (int)item.Board.BoardsGrain;
                            board.BoardsCost = FormatHelper.FormatDouble(item.Board.BoardsCost.ToString());
                            // BoardsInformation takes the code from the DTO's Material, so
                            // Material must be set for every board that reaches this point.
                            board.BoardsInformation = item.Material.MaterialsCode;
                            board.BoardsParametersName = string.IsNullOrEmpty(item.Board.BoardsParametersName) ? "" : item.Board.BoardsParametersName;

                            // Each new board is submitted on its own, one SubmitChanges per
                            // inserted row.
                            db.InsertOnSubmit(board);
                            db.SubmitChanges();
                        }
                    }
                }
            }
            // Only the first gathered board supplies the material row; if no boards were gathered,
            // no material is written.
            var standardOrderCSVList = boardDtoResult.FirstOrDefault();
            if (standardOrderCSVList != null)
            {
                var material = standardOrderCSVList.Material;
                var materials = db.Connection.Query<MaterialsEntity>("SELECT * FROM Materials WHERE MaterialsCode = @MaterialsCode", new
                {
                    MaterialsCode = material.MaterialsCode
                }).FirstOrDefault();
                if (materials == null)
                {
                    materials = new MaterialsEntity();
                    // The code is trimmed for storage, the description keeps the untrimmed code,
                    // and the thickness is converted to a double.
                    materials.MaterialsCode = material.MaterialsCode.Trim();
                    materials.MaterialsDescription = material.MaterialsCode;
                    materials.MaterialsThickness = Convert.ToDouble(material.MaterialsThickness);
                    materials.MaterialsGrain = (int)material.MaterialsGrain;
                    materials.MaterialsBookHeight = material.MaterialsBookHeight;
                    materials.MaterialsParametersName = string.IsNullOrEmpty(material.MaterialsParametersName) ? string.Empty : material.MaterialsParametersName;
                    db.InsertOnSubmit(materials);
                    db.SubmitChanges();
                }

            }
            return result;
        }

        #endregion

        #endregion

        #region 保存Optimize日志
        /// <summary>
        /// Creates a log record for the queue entry with the current user, _ip and the current time
        /// as end time. It then files the new CSV according to updateStatus and returns the created
        /// log.
        /// </summary>
        public async Task<CSVOptimizeLogDto> QueueWriteOptimizeLogAsync(CSVOptimizeQueueDto currOptimizeQueueDto, string partSawParamCode, string partOptParamCode,
            string newcsvFile_Path, string exceptionMsg, string updateStatus, string optimizeType)
        {
            var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            var createOptimizeLog = new CSVOptimizeLogCreateDto();

            createOptimizeLog.PlanNo = currOptimizeQueueDto.PlanNo;
            createOptimizeLog.Handler = currentUser.UserName;
            createOptimizeLog.ImportPartOptParams = partOptParamCode;
            createOptimizeLog.ImportPartSawParams = partSawParamCode;
            createOptimizeLog.ExceptionMsg = exceptionMsg;
            createOptimizeLog.UpdateStatus = updateStatus;
            createOptimizeLog.EndTime = DateTime.Now;
            createOptimizeLog.IPAddress = _ip;
            // The log stores "Progress" as "Success", but the file step below tests the original
            // updateStatus, so a Progress call copies and renames no files.
            if (updateStatus == "Progress")
            {
                createOptimizeLog.UpdateStatus = "Success";
            }
            // Known type strings map to their enum values; any other string, including null, keeps
            // the queue entry's own optimization type.
            switch (optimizeType)
            {
                case "OptimizationTypeNormal":
                    createOptimizeLog.OptimizationType = OptimizationType.Normal;
                break;
                case "OptimizationTypePreliminary":
                    createOptimizeLog.OptimizationType = OptimizationType.Preliminary;
                break;
                case "OptimizationTypeTransom":
                    createOptimizeLog.OptimizationType = OptimizationType.Transom;
                    break;
                case "OptimizationTypePatch":
                    createOptimizeLog.OptimizationType = OptimizationType.Patch;
                    break;
                case "OptimizationTypeTransom2":
                    createOptimizeLog.OptimizationType = OptimizationType.Transom2;
                    break;
                default:
                    createOptimizeLog.OptimizationType = currOptimizeQueueDto.OptimizationType;
                    break;
            }

            var csvOptimizeLog = await _optimizeLogAppService.CreateAsync(createOptimizeLog);

            // On failure, the new CSV is copied into the failure folder as PlanNo.csv, overwriting
            // any existing file. The queue backup PlanNo_T.csv is then renamed to PlanNo.csv in
            // its own folder; for example, P1_T.csv becomes P1.csv.
            if (updateStatus == "Failure")
            {
                string oldFile_Path = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, currOptimizeQueueDto.PlanNo + "_T.csv");
                string newFile_Path = Path.Combine(backupsAutoOptimizeFialQueueCsvFileDir, currOptimizeQueueDto.PlanNo + ".csv");
                // With no new CSV path the copy is skipped, but the rename below still runs.
                if (!string.IsNullOrEmpty(newcsvFile_Path))
                {
                    FileHelper.CopyFile(newcsvFile_Path, newFile_Path, true);
                }
                if (File.Exists(oldFile_Path))
                {
                    FileHelper.RenameFileName(oldFile_Path, Path.Combine(backupsAutoOptimizeQueueCsvFileDir, currOptimizeQueueDto.PlanNo + ".csv"));
                }
            }else if(updateStatus == "Success")
            {
                // On success the new CSV is only copied, and any _T backup in the queue folder is
                // left as it is.
                string newFile_Path = Path.Combine(backupsAutoOptimizeSuccessQueueCsvFileDir, currOptimizeQueueDto.PlanNo + ".csv");
                if (!string.IsNullOrEmpty(newcsvFile_Path))
                {
                    FileHelper.CopyFile(newcsvFile_Path, newFile_Path, true);
                }
            }

            return csvOptimizeLog;
        }

        #endregion

        #region 执行优化

        /// <summary>
        /// Reads every result table from filename through one OLE connection and updates board
        /// types from the board service. It then sends all the lists to the server in one batch
        /// insert. Any exception is caught and returned as an Error result, not rethrown.
        /// </summary>
        public async Task<OperationResult> CsvOptimizeWorkorderMaterialAsync(string filename, string optPartParameter, string planNo, OffCutOptimizationSettingDto offCutOptimizationSettingDto, string sawPhotoPath = "", int defaultupiFiledCount = 20, bool isImportOptimizeData = false)
        {
            OperationResult res = new OperationResult(OperationResultType.Success);
            try
            {
                // When _ixtaVanVirtualStorge is set, the MDB service prepares its saw preview
                // table and processes the plan before this method opens the file.
                if (_ixtaVanVirtualStorge)
                {
                    _mdbOperationService.CreateSawPreviewTable();
                    _mdbOperationService.OptimizeWorkorderMaterial(planNo, filename);
                }
                using (var conn = OleConnectionProvider.GetOleConnection(filename))
                {
                    // The connection is opened only if the provider returned it closed.
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    // The batch browse list must be read first because every later reader takes it
                    // as input. If it is empty, an Error result is returned and nothing is
                    // inserted.
                    List<CSVOptimizeBatchBrowseDto> OptimizeBatchBrowseDto_List = CSVBatchBrowseReader(conn, optPartParameter);
                    if (OptimizeBatchBrowseDto_List.Count == 0)
                    {
                        // Closing and disposing here happens before the early return; the using
                        // block disposes the connection again when it exits.
                        conn.Close(); conn.Dispose();
                        res.ResultType = OperationResultType.Error;
                        res.Message = L["Optimization::CutRiteMDBNotBatchSummaryHint"];
                        return res;
                    }
                    // The readers run one after another on the same open connection, and each gets
                    // planNo and isImportOptimizeData passed through.
                    List<CSVOptimizeSawPictureBrowseDto> OptimizeSawPictureBrowseDto_List = CSVSawPictureBrowseReader(conn, optPartParameter, OptimizeBatchBrowseDto_List, filename, sawPhotoPath, planNo, isImportOptimizeData);
                    List<CSVOptimizePartsSawPictureDto> OptimizePartsSawPictureDto_List = CSVPartsSawPictureReader(conn, optPartParameter, offCutOptimizationSettingDto, OptimizeBatchBrowseDto_List, defaultupiFiledCount, planNo, isImportOptimizeData);
                    List<CSVOptimizeMachineRunningTimeDto> OptMachineRunningTimeDto_List = CSVMachineRunningTimeReader(conn, optPartParameter, OptimizeBatchBrowseDto_List, planNo, isImportOptimizeData);
                    List<CSVOptimizeRemainingMaterialDto> OptimizeRemainingMaterialDto_List = CSVRemainingMaterialReader(conn, optPartParameter, OptimizeBatchBrowseDto_List, planNo, isImportOptimizeData);
                    List<CSVOptimizeMaterialDto> OptMaterialDto_List = CSVMaterialReader(conn, optPartParameter, OptimizeBatchBrowseDto_List, planNo, isImportOptimizeData);
                    List<CSVOptimizeBoardDto> OptBoardDto_List = CSVBoardReader(conn, optPartParameter, OptimizeBatchBrowseDto_List, planNo, isImportOptimizeData);
                    // Each board's type is overwritten with the type of the first service board
                    // whose scan code matches its material code. If there is no match or the
                    // nested Board is null, the type read from the file stays. This makes one
                    // service call per board.
                    foreach (var optBoardDto in OptBoardDto_List)
                    {
                        var boardDtos = await _boardAppService.GetListAsync(new GetBoardsInput { ScanBoardsCode = optBoardDto.BoardsMaterialCode });
                        if (boardDtos.Items.Count()>0)
                        {
                            var board = boardDtos.Items.FirstOrDefault().Board;
                            if (board != null)
                            {
                                optBoardDto.BoardsType = Convert.ToInt32(board.BoardsType);
                            }
                        }
                    }
                    List<CSVOptimizePartDto> OptPartDto_List = CSVPartReader(conn, optPartParameter, OptimizeBatchBrowseDto_List, planNo, isImportOptimizeData);
                    // The sawloading reader gets an empty string in place of optPartParameter.
                    List<CSVOptimizeSawloadingDto> OptSawloadingDto_List = CSVSawloading(conn, "", OptimizeBatchBrowseDto_List, planNo, isImportOptimizeData);

                    var csvOptData = new BatchInsertCSVOptimizeDataDto();
                    // These null checks only fill lists that are replaced right after, so the
                    // batch DTO ends up holding exactly the reader results.
                    if (csvOptData.OptimizeBatchBrowseDtos == null) { csvOptData.OptimizeBatchBrowseDtos = new List<CSVOptimizeBatchBrowseDto>(); }
                    if (csvOptData.OptimizeBoardDtos == null) { csvOptData.OptimizeBoardDtos=new List<CSVOptimizeBoardDto>(); }
                    if (csvOptData.optimizeMachineRunningTimeDtos == null) { csvOptData.optimizeMachineRunningTimeDtos=new List<CSVOptimizeMachineRunningTimeDto>(); }
                    if (csvOptData.OptimizeMaterialDtos == null) { csvOptData.OptimizeMaterialDtos=new List<CSVOptimizeMaterialDto>(); }
                    if (csvOptData.OptimizePartDtos == null) { csvOptData.OptimizePartDtos=new List<CSVOptimizePartDto>(); }
                    if (csvOptData.OptimizePartsSawPictureDtos == null) { csvOptData.OptimizePartsSawPictureDtos=new List<CSVOptimizePartsSawPictureDto>(); }
                    if (csvOptData.OptimizeRemainingMaterialDtos == null) { csvOptData.OptimizeRemainingMaterialDtos=new List<CSVOptimizeRemainingMaterialDto>(); }
                    if (csvOptData.OptimizeSawPictureBrowseDtos == null) { csvOptData.OptimizeSawPictureBrowseDtos=new List<CSVOptimizeSawPictureBrowseDto>(); }
                    if (csvOptData.optimizeSawloadingDtos == null) { csvOptData.optimizeSawloadingDtos=new List<CSVOptimizeSawloadingDto>(); }
                    csvOptData.OptimizeBatchBrowseDtos = OptimizeBatchBrowseDto_List;
                    csvOptData.OptimizeBoardDtos = OptBoardDto_List;
                    csvOptData.OptimizeMaterialDtos = OptMaterialDto_List;
                    csvOptData.OptimizePartDtos = OptPartDto_List;
                    csvOptData.OptimizePartsSawPictureDtos = OptimizePartsSawPictureDto_List;
                    csvOptData.OptimizeRemainingMaterialDtos = OptimizeRemainingMaterialDto_List;
                    csvOptData.OptimizeSawPictureBrowseDtos = OptimizeSawPictureBrowseDto_List;
                    csvOptData.optimizeMachineRunningTimeDtos = OptMachineRunningTimeDto_List;
                    csvOptData.optimizeSawloadingDtos = OptSawloadingDto_List;

                    // Everything is sent in a single call; if it throws, the catch returns Error
                    // and the success message is never set.
                    await _cSVOptimizeBoardsAppService.BatchInsertCSVOptimizeDataAsync(csvOptData);
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception e)
            {
                // The error message joins the localized hint with the formatted exception text.
                res.ResultType = OperationResultType.Error;
                res.Message = L["Optimization::CsvOptimizeWorkorderMaterialErrorHint"] + e.FormatMessage(false);
                return res;
            }
            // This point is reached only after the batch insert has completed.
            res.Message = L["iShare::OMS:OptimizeDataSuccess"];
            return res;
        }

        /// <summary>
        /// Opens the file and checks the batch browse list in the same way as the work-order
        /// loader, but reads only the batch browse and board tables. The board reader gets an empty
        /// plan number and false, and board types are not looked up from the service.
        /// </summary>
        public async Task<OperationResult> CsvOptimizeOrderDataAsync(string filename, string optPartParameter, string planNo, OffCutOptimizationSettingDto offCutOptimizationSettingDto, string sawPhotoPath = "", int defaultupiFiledCount = 20)
        {
            OperationResult res = new OperationResult(OperationResultType.Success);
            try
            {
                using (var conn = OleConnectionProvider.GetOleConnection(filename))
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    List<CSVOptimizeBatchBrowseDto> OptimizeBatchBrowseDto_List = CSVBatchBrowseReader(conn, optPartParameter);
                    if (OptimizeBatchBrowseDto_List.Count == 0)
                    {
                        conn.Close(); conn.Dispose();
                        res.ResultType = OperationResultType.Error;
                        res.Message = L["Optimization::CutRiteMDBNotBatchSummaryHint"];
                        return res;
                    }
                    // Because an empty plan number and false are passed, the board reader works
                    // without the caller's planNo, which is only used by the work-order loader.
                    List<CSVOptimizeBoardDto> OptBoardDto_List = CSVBoardReader(conn, optPartParameter, OptimizeBatchBrowseDto_List, "", false);

                    var csvOptData = new BatchInsertCSVOptimizeDataDto();
                    if (csvOptData.OptimizeBatchBrowseDtos == null) { csvOptData.OptimizeBatchBrowseDtos = new List<CSVOptimizeBatchBrowseDto>(); }
                    if (csvOptData.OptimizeBoardDtos == null) { csvOptData.OptimizeBoardDtos=new List<CSVOptimizeBoardDto>(); }
                    if (csvOptData.optimizeMachineRunningTimeDtos == null) { csvOptData.optimizeMachineRunningTimeDtos=new List<CSVOptimizeMachineRunningTimeDto>(); }
                    if (csvOptData.OptimizeMaterialDtos == null) { csvOptData.OptimizeMaterialDtos=new List<CSVOptimizeMaterialDto>(); }
                    if (csvOptData.OptimizePartDtos == null) { csvOptData.OptimizePartDtos=new List<CSVOptimizePartDto>(); }
                    if (csvOptData.OptimizePartsSawPictureDtos == null) { csvOptData.OptimizePartsSawPictureDtos=new List<CSVOptimizePartsSawPictureDto>(); }
                    if (csvOptData.OptimizeRemainingMaterialDtos == null) { csvOptData.OptimizeRemainingMaterialDtos=new List<CSVOptimizeRemainingMaterialDto>(); }
                    if (csvOptData.OptimizeSawPictureBrowseDtos == null) { csvOptData.OptimizeSawPictureBrowseDtos=new List<CSVOptimizeSawPictureBrowseDto>(); }
                    if (csvOptData.optimizeSawloadingDtos == null) { csvOptData.optimizeSawloadingDtos=new List<CSVOptimizeSawloadingDto>(); }
                    // Only these two lists are filled; the other seven stay as the empty lists
                    // created above, so the batch insert receives them empty.
                    csvOptData.OptimizeBatchBrowseDtos = OptimizeBatchBrowseDto_List;
                    csvOptData.OptimizeBoardDtos = OptBoardDto_List;

                    await _cSVOptimizeBoardsAppService.BatchInsertCSVOptimizeDataAsync(csvOptData);
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception e)
            {
                // Errors are reported exactly as in the work-order loader: the same hint followed
                // by the formatted exception text.
                res.ResultType = OperationResultType.Error;
                res.Message = L["Optimization::CsvOptimizeWorkorderMaterialErrorHint"] + e.FormatMessage(false);
                return res;
            }
            res.Message = L["iShare::OMS:OptimizeDataSuccess"];
            return res;
        }

        #endregion

        #endregion
    }
}
