/*
 * Rebuilds the Boards and Materials tables of a local Access database from a nesting result, and
 * runs one CutRite optimization pass for a CSV queue entry. DetalNoUseBoardAsync empties both
 * tables. It then inserts one board row per distinct board in each material group, using the
 * repeat count as the order quantity, and one material row per result key found in the server
 * catalog. CutRiteOptimizeAsync saves the queue entry as running and may import material stock
 * first. It then calls OptimizeCreateAsync and, on success, checks the produced mdb and saw files
 * before writing cutting-guide and edge/saw optimization outputs. On optimizer failure it sorts
 * the outcome into Failure or Error and empties the system export folder.
 */
using AutoMapper.Internal;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraExport.Helpers;
using ELTATO;
using ELTATO.Data;
using ELTATO.DataSign;
using ELTATO.DataTransform.Optimize;
using ELTATO.Utility;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;

using Fentavan.iShare.Client.Core.Localizations;

using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.StandardOrder;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// Starts as Success, and any exception thrown inside turns it into Failure with the
        /// exception text. A missing or empty stockPath, or a folder with no mdb file, returns
        /// Success without touching anything.
        /// </summary>
        public async Task<OperationResult> DetalNoUseBoardAsync(string stockPath, Fentavan.DataCutting.iCuttingNestSaw.Model.ResultNestingEntityDIC result)
        {
            var operationResult = new OperationResult(OperationResultType.Success);
            try
            {
                if (!string.IsNullOrEmpty(stockPath) && DirectoryHelper.IsExistDirectory(stockPath))
                {
                    // OptimizeHelper.MdbFile picks the database inside stockPath; an empty result
                    // skips all work.
                    var filePath = OptimizeHelper.MdbFile(stockPath);
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        var conn = OleConnectionProvider.GetOleConnection(filePath);
                        conn.Close();
                        // Both tables are cleared and committed before any insert, so later
                        // lookups in this method only see rows that this same call added.
                        using (var db = new AccessDapper(conn))//在CuttingOptimizeOut.mdb 里添加板件
                        {
                            //在CuttingOptimizeOut.mdb 里清空板件
                            db.DeleteAllOnSubmit<BoardsEntity>();
                            //在CuttingOptimizeOut.mdb 里清空材料
                            db.DeleteAllOnSubmit<MaterialsEntity>();
                            db.SubmitChanges();

                            // Yields one list of board IDs per material group in the result
                            // dictionary, keeping duplicates so they can be counted below.
                            var allBoardIds = result.ResultEitiesDic.Values.Select(x => x.Select(t => t.BoardEntity.BoardID)).Select(x => x.ToList());
                            foreach (var fBoardIds in allBoardIds)
                            {
                                // Each distinct ID is handled once per group, even though the
                                // group list may repeat it.
                                var newBoardIds = fBoardIds.ToList().Distinct().ToList();
                                foreach (var boardId in newBoardIds)
                                {
                                    // The repeat count becomes the order quantity. For example,
                                    // group IDs [A, A, B] give A a count of 2 and B a count of 1.
                                    var number = fBoardIds.Where(x => x == boardId).Count();
                                    if (!string.IsNullOrEmpty(boardId))
                                    {
                                        // Guid.Parse throws on a malformed ID, which aborts the
                                        // loop and reaches the catch. Rows already submitted stay
                                        // in the database.
                                        var board = await _boardAppService.GetAsync(Guid.Parse(boardId));
                                        if (board != null)
                                        {
                                            // A board with the same code may already have been
                                            // inserted while handling an earlier material group.
                                            // In that case it is not inserted again, and its
                                            // quantity from this group is not added.
                                            var boardEntity = db.Connection.Query<BoardsEntity>("SELECT * FROM Boards WHERE BoardsCode = @BoardsCode", new
                                            {
                                                BoardsCode = board.BoardsCode,
                                            }).FirstOrDefault();
                                            if (boardEntity == null)
                                            {
                                                boardEntity = new BoardsEntity();
                                                boardEntity.BoardsCode = board.BoardsCode.Trim();
                                                // NoWorkPiece boards take their material code from
                                                // the linked material record; other boards use their
                                                // own BoardsMaterialCode.
                                                if (board.BoardsType == BoardsType.NoWorkPiece)
                                                {
                                                    // A NoWorkPiece board with stock below 1 is not
                                                    // written at all.
                                                    if (board.BoardsStockQuantity < 1)
                                                    {
                                                        number--;
                                                        continue;
                                                    }
                                                    var material = await _materialAppService.GetAsync(board.MaterialId.Value);
                                                    boardEntity.BoardsMaterialCode = material.MaterialsCode.Trim();
                                                }
                                                else
                                                {
                                                    boardEntity.BoardsMaterialCode = board.BoardsMaterialCode.Trim();
                                                }
                                                boardEntity.BoardsLimit = (int)board.BoardsLimit;
                                                boardEntity.BoardsType = (int)board.BoardsType;
                                                // Clamps the order quantity so it is never negative.
                                                boardEntity.BoardsOrderQuantity = number <= 0 ? 0 : number;
                                                boardEntity.BoardsStockQuantity = (int)board.BoardsStockQuantity;
                                                boardEntity.BoardsLength = Convert.ToDouble(board.BoardsLength);
                                                boardEntity.BoardsWidth = Convert.ToDouble(board.BoardsWidth);
                                                boardEntity.BoardsGrain = (int)board.BoardsGrain;
                                                boardEntity.BoardsCost = Convert.ToDouble(board.BoardsCost);
                                                boardEntity.BoardsInformation = board.BoardsMaterialCode;
                                                boardEntity.BoardsParametersName = string.IsNullOrEmpty(board.BoardsParametersName) ? "" : board.BoardsParametersName;
                                                // Each row is committed on its own, so the code
                                                // lookup above sees boards inserted earlier in this
                                                // loop.
                                                db.InsertOnSubmit(boardEntity);
                                                db.SubmitChanges();
                                            }
                                        }
                                    }
                                }
                            }

                            // Each distinct, non-empty key of the result dictionary is treated as
                            // a MaterialsCode.
                            var matIds = result.ResultEitiesDic.Select(x => x.Key).Where(x => !string.IsNullOrEmpty(x)).Distinct();
                            foreach (var matId in matIds)
                            {
                                // Materials already in the local table are left unchanged; only
                                // missing codes are fetched and inserted.
                                var materialEntity = db.Connection.Query<MaterialsEntity>("SELECT * FROM Materials WHERE MaterialsCode = @MaterialsCode", new
                                {
                                    MaterialsCode = matId
                                }).FirstOrDefault();
                                if (materialEntity == null)
                                {
                                    // The exact equality check keeps only a catalog item whose
                                    // code equals the key; if none is found, the key is skipped
                                    // silently.
                                    var material = (await _materialAppService.GetListAsync(new GetMaterialsInput
                                    {
                                        MaterialsCode = matId
                                    })).Items.FirstOrDefault(x => x.MaterialsCode == matId);
                                    if (material == null) continue;
                                    materialEntity = new MaterialsEntity();
                                    materialEntity.MaterialsCode = material.MaterialsCode.Trim();
                                    materialEntity.MaterialsDescription = material.MaterialsCode;
                                    materialEntity.MaterialsThickness = Convert.ToDouble(material.MaterialsThickness);
                                    materialEntity.MaterialsGrain = (int)material.MaterialsGrain;
                                    materialEntity.MaterialsBookHeight = material.MaterialsBookHeight;
                                    materialEntity.MaterialsParametersName = string.IsNullOrEmpty(material.MaterialsParametersName) ? string.Empty : material.MaterialsParametersName;
                                    db.InsertOnSubmit(materialEntity);
                                    db.SubmitChanges();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception maps to Failure rather than Error, so callers that only stop on
                // Error will carry on.
                operationResult.ResultType = OperationResultType.Failure;
                operationResult.Message = ex.Message;
            }
            return operationResult;
        }

        /// <summary>
        /// The queue entry is updated and saved before any work, so its status and start time are
        /// stored even when a later step returns early or throws. Exceptions are not caught here.
        /// </summary>
        public async Task<OperationResult> CutRiteOptimizeAsync(string newcsvFile_Path, string exportPath, string stockPath, string sysexportPath, List<string> matId_List, string planNo, string partSawParamCode, string partOptParamCode, string filename, CSVOptimizeQueueDto optimizeQueue, OptimizeSettingDto optimizeSettingDto, OffCutOptimizationSettingDto offCutOptimizationSettingDto, List<ImportFileSettingDetailDto> importFileSettingDetailDtos, Fentavan.SplitOrder.Factorys.FactoryDto factoryDto, bool isTransomOptimize = false)
        {
            var result = new OperationResult(OperationResultType.Success);
            optimizeQueue.OptimizeStatus = OptimizeStatus.Optimizeing;
            optimizeQueue.ImportPartOptParams = partOptParamCode;
            optimizeQueue.ImportPartSawParams = partSawParamCode;
            optimizeQueue.UpdateTime = DateTime.Now;
            // Maps the configured auto-optimization type string onto the queue's OptimizationType.
            // An unrecognised string leaves the existing value unchanged.
            switch (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType)
            {
                case "OptimizationTypeNormal":
                    optimizeQueue.OptimizationType = Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType.Normal;
                    break;
                case "OptimizationTypePreliminary":
                    optimizeQueue.OptimizationType = Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType.Preliminary;
                    break;
                case "OptimizationTypeTransom":
                    optimizeQueue.OptimizationType = Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType.Transom;
                    break;
                case "OptimizationTypeTransom2":
                    optimizeQueue.OptimizationType = Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType.Transom2;
                    break;
            }
            optimizeQueue.StartTime = DateTime.Now;

            var update = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
            // Persists the mapped update DTO so the running status is visible before the optimizer
            // starts.
            await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, update);

            #region 板材  
            // Stock import happens only when docking material is enabled and this is not a transom
            // pass. An empty part list and the CSV call type are passed.
            if (optimizeSettingDto.IsDockMaterial && !isTransomOptimize)
            {
                result = await ImportMaterialStockAsync(stockPath, matId_List, optimizeQueue.PlanNo, new List<ProductionBatchDetailPartDto>(), importFileSettingDetailDtos, factoryDto, OptimizeCallType.CSV, true);
                // Only Error stops the run; any other result from the import is overwritten by the
                // optimizer result below.
                if (result.ResultType == OperationResultType.Error)
                {
                    return result;
                }
            }
            #endregion

            // The saw output is expected at SawPath/<planNo>.saw, and the success branch checks
            // that file.
            var sawFile = Path.Combine(optimizeSettingDto.SawPath, planNo + ".saw");
            var optResult = new OptimizeResult(OptimizeResultType.Success);

            #region 切锐优化
            var minuteTimeOut = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.MinuteTimeOut;
            // Runs the optimizer with the group-optimize timeout in minutes taken from the base
            // settings.
            result = await OptimizeCreateAsync(newcsvFile_Path, optimizeSettingDto, sawFile, minuteTimeOut);
            if (result.ResultType == OperationResultType.Error)
            {
                // An Error from the optimizer is logged against the queue with the "Failure" tag
                // and returned at once; no export files are removed on this path.
                await QueueWriteOptimizeLogAsync(optimizeQueue, partSawParamCode, partOptParamCode, newcsvFile_Path, result.Message, "Failure", offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType);
                return result;
            }
            else if (result.ResultType == OperationResultType.Failure)
            {
                optResult.ResultType = OptimizeResultType.Failed;
                optResult.Message = result.Message;
            }
            else
            {
                optResult.Message = result.Message;
            }
            #endregion
            // A missing export folder sets Error but does not return early; it still goes through
            // the message length limit and is returned at the end.
            if (!Directory.Exists(exportPath))
            {
                result.ResultType = OperationResultType.Error;
                result.Message = (string)L["Optimization::Settheoptimizedsoftwareexportpath"];
            }
            else
            {
                if (optResult.ResultType == OptimizeResultType.Success)
                {
                    // Checks the filename supplied by the caller; this variable is reassigned to
                    // the export mdb path further down.
                    if (!FileHelper.IsExistFile(filename))
                    {
                        result.ResultType = OperationResultType.Warning;
                        result.Message = (string)L["Optimization::MDBFileDataNotGenerated"];
                        return result;
                    }
                    if (!FileHelper.IsExistFile(sawFile))
                    {
                        result.ResultType = OperationResultType.Warning;
                        result.Message = (string)L["Optimization::SAWFileDataNotGenerated"];
                        return result;
                    }
                    #region  生成切割指导文件
                    // Only the GpdQxy saw type gets its saw file signed before the cutting-guide
                    // output is written.
                    if (optimizeSettingDto.SawType == SawType.GpdQxy && FileHelper.IsExistFile(sawFile))
                    {
                        DataSignFactory.SignSawFile(sawFile, false, false);
                    }
                    OptimizeHelper.OutPutCutRiteOptimizeFile(planNo, sysexportPath, offCutOptimizationSettingDto, false, false);
                    #endregion

                    #region 生成封边锯边优化文件
                    // Plans containing "_C" share the folder named after the part before the first
                    // "_C". For example, "P1_C2" is written to exportPath/P1/P1_C2.mdb, while "P1"
                    // is written to exportPath/P1/P1.mdb.
                    filename = planNo.Contains("_C") ? Path.Combine(exportPath, planNo.Split("_C")[0]) : Path.Combine(exportPath, planNo);
                    filename = Path.Combine(filename, planNo + ".mdb");
                    result = await CsvOptimizeWorkorderMaterialAsync(filename, partOptParamCode, planNo, offCutOptimizationSettingDto, string.Empty, 20);
                    // Any non-Success result from the work-order material step, including Warning,
                    // ends the run here.
                    if (result.ResultType != OperationResultType.Success)
                    {
                        return result;
                    }
                    // With multiple parameters enabled, the batch material step is skipped and the
                    // Success result from the step above is kept.
                    if (!offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.IsMultipleParameters)
                    {
                        result = await OptimizeBatchMaterialAsync(filename, new CSVOptimizeQueueDto { PlanNo = planNo }, partOptParamCode, factoryDto, offCutOptimizationSettingDto);
                    }
                    // Only Error returns here; a Warning or Failure from the batch step still goes
                    // through the length limit below.
                    if (result.ResultType == OperationResultType.Error)
                    {
                        return result;
                    }
                    #endregion
                }
                else
                {
                    // A short optimizer message (40 characters or fewer) containing the fixed
                    // marker text is treated as Failure; any other failure message becomes Error.
                    // Both use the same localized format.
                    if (optResult.Message.Contains("行动不成功") && optResult.Message.Length <= 40)
                    {
                        result.ResultType = OperationResultType.Failure;
                        result.Message = string.Format((string)L["Optimization::FailedToOptimizeData"], optResult.Message);
                    }
                    else
                    {
                        result.ResultType = OperationResultType.Error;
                        result.Message = string.Format((string)L["Optimization::FailedToOptimizeData"], optResult.Message);
                    }
                    // After a failed optimization, every file directly inside sysexportPath is
                    // deleted. Subfolders are not searched, because GetFiles is called without a
                    // recursive option.
                    string[] files = Directory.GetFiles(sysexportPath);
                    foreach (var item in files)
                    {
                        if (File.Exists(item))
                        {
                            FileHelper.DeleteFile(item, false);
                        }
                    }
                }
                // Messages longer than 3900 characters are cut to their first 3900, so a
                // 5000-character message keeps characters 0 to 3899.
                if (!System.AbpStringExtensions.IsNullOrWhiteSpace(result.Message) && result.Message.Length > 3900)
                {
                    result.Message = result.Message.Substring(0, 3900);
                }
            }
            return result;
        }

        /// <summary>
        /// Passes every argument unchanged to the injected optimization service and returns its
        /// result as is.
        /// </summary>
        public async Task<OperationResult> OptimizeCreateAsync(string csvFile_Path, OptimizeSettingDto optimizeSettingDto, string sawFile, int minuteTimeOut, bool isBatchOptimize = false, string planNo = "", List<string> generateCsvPath = null)
        {
            return await _optimizationService.OptimizeCreateAsync(csvFile_Path, optimizeSettingDto, sawFile, minuteTimeOut, isBatchOptimize, planNo, generateCsvPath);
        }
    }
}
