/*
 * Runs one board-optimisation pass for a production plan, from loading the boards' material
 * records through nesting to saving results and queueing report transfers. It first relabels
 * incoming parts to the batch's standard-part material. When auto-optimisation is on, it records
 * per-board utilisation and offcut settings. It then filters and orders the plan's boards, runs
 * the nesting solver, and writes cutting-loss and remaining-material rows. After that it advances
 * the batch status, creates any new offcut boards and updates the CSV and process records. When CR
 * saw files are requested, it builds transfer tasks from the batch's report files. The shared Env
 * context is read throughout and written at several points: CurrentUserId and
 * AttachmentProcessingMethod are set here and read again in the transfer stage, so those steps
 * must stay in this order.
 */
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeMaterials;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.Package.Packages;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.Warehouse.Storehouse;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Newtonsoft.Json;
using NPOI.SS.Formula.Functions;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using NestingLibPort;
using NestingLibPort.Model;
using Quartz.Util;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using Fentavan.Report.Reports;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize;
using ELTATO.Utility;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.Data;
using ELTATO;
using Newtonsoft.Json.Linq;
using Volo.Abp.Application.Dtos;
using DevExpress.XtraSpreadsheet.Model;
using FileEntity = Fentavan.Optimization.Files.File;

namespace Fentavan.iShare.Client.Forms.Optimization.Services;


public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
{
    /// <summary>
    /// Returns Failure only when no material record can be found for the boards; that check happens
    /// before anything is written. A database error in the auto-optimisation block is rethrown to
    /// the caller. Every other path ends in Success, with stockPath handed back as CallBackData.
    /// The CR saw stage, when requested, is awaited before the method returns.
    /// </summary>
    private async Task<OperationResult> OptimizationBoardBySql(
        string planNo,
        List<ProductionBatchDetailPartDto> transomProductionBatchDetailPartList,
        OptimizeCallType optimizeCallType,
        List<CSVOptimizeSawPictureBrowseDto> sawPictureBrowseDtos,
        string reportName, string optimizeFilePath,
        List<CSVOptimizeBoardDto> optimizeBoardDtos, bool isDelCRSawFile = false,
        string fCode = "", OffCutOptimizationSettingDto offCutOptimizationSettingDto = default,
        string backOptimizeCsv = default,
        List<ImportFileSettingDetailDto> importFileSettingDetailDtos = default,
        bool isAutoOptimize = false,
        string[] dataParams=default,
        string reportXml = default,
        string stockPath = default)
    {
        var operationResult = new OperationResult();
        var materialDtos = new List<MaterialDto>();
        // Caps the material lookup at 50 attempts, with no delay between them. If the first call
        // returns any record, the loop breaks after one call. If every call comes back empty, the
        // service is asked 50 times and the method then falls through to the failure result below.
        var workMaxSkip = 50;
        do
        {
            // Codes come from every board passed in, including boards of other plans that are
            // filtered out later. Duplicate codes are passed to the service as they are.
            var materialCodes = optimizeBoardDtos.Select(s => s.BoardsMaterialCode);
            materialDtos = await _materialAppService.GetListByMaterialCodeAsync(materialCodes);
            if (materialDtos.Any())
            {
                break;
            }

            workMaxSkip--;
        } while (workMaxSkip > 0);

        // 材料信息为 null ，这里是异常。 material info is empty,it is error.
        if (!materialDtos.Any())
        {
            // Returning here leaves the database and Env untouched, because every write in the
            // method comes after this point.
            return new OperationResult()
            {
                OperationType = OperationType.Failure,
                Message = StringConstant.MESSAGE_OPTIMIZE_MATERIAL_ISNOT_EMPTY,
            };
        }


        // 来料的报错，先得到切割对象，通过一个切割对象的开料来进行切割
        var pbStandardPartDto = new PbStandardPartDto();

        // The status check compares the text of the enum names ordinally, not their numeric
        // values. A status passes when its name sorts at or before the name Reported, character by
        // character. For example, a name starting with "A" passes and one starting with "S" does
        // not.
        if (Env.CurrentProductionBatchDto != null &&
            string.CompareOrdinal(Env.CurrentProductionBatchDto.Status.ToString(),
                ProductionBatchStatus.Reported.ToString()) <= 0)
        {
            var standardPartPatchDtoResult =
                await _pbStandardPartAppService.GetByProductionBatchIdAsync(Env.CurrentProductionBatchDto.Id);
            if (standardPartPatchDtoResult.Any())
            {
                // Picks the first standard part whose material code is not StringConstant.OLD. If
                // every entry has that code, FirstOrDefault leaves pbStandardPartDto null, which
                // the null-conditional access below and the guard at the relabel step both allow
                // for.
                pbStandardPartDto =
                    standardPartPatchDtoResult.FirstOrDefault(x => x.BoardsMaterialCode != StringConstant.OLD);
            }
        }

        var transomProductionBatchDetailPartNewList = new List<ProductionBatchDetailPartDto>();

        // Parts whose Matid is null, empty or the literal text "null" are dropped before the
        // standard-part comparison.
        var transomProductionBatchDetailPartsNotMatid = transomProductionBatchDetailPartList
            .Where(t => t.Matid != "" && 
                        t.Matid != "null" && 
                        t.Matid != null).ToList();
        if (transomProductionBatchDetailPartsNotMatid.Any())
        {
            // The comparison ignores letter case through ToUpper and keeps only non-metal parts.
            // When there is no standard part or its code is null, the right side is null, so every
            // non-metal part with a Matid is kept.
            transomProductionBatchDetailPartNewList = transomProductionBatchDetailPartsNotMatid.Where(t =>
                    t.Matid.ToUpper() !=
                    pbStandardPartDto?.BoardsMaterialCode?.ToUpper() && t.IsMetal == false)
                .ToList();
        }


        // Each kept part is relabelled to the standard material plus "_old". For example, a
        // standard code W18 turns both Matid and OptimizeMatCode into W18_old. Parts whose
        // material already equals the standard code were excluded above and keep their own code.
        if (pbStandardPartDto != null && !string.IsNullOrWhiteSpace(pbStandardPartDto.BoardsMaterialCode))
        {
            transomProductionBatchDetailPartNewList.ForEach(t =>
            {
                t.Matid = pbStandardPartDto.BoardsMaterialCode + "_old";
                t.OptimizeMatCode = t.Matid;
            });
        }


        // This connection lives for the whole method. It is used again for the FileCrpre and Files
        // lookups and for the saw-picture-browse inserts further down, including inside the
        // awaited CR saw delegate.
        using var accessDapper = new AccessDapper();

// 自动追加量算法
        if (isAutoOptimize)
        {
            // 获取自动追加量的算法配置
            var offCutOptimizationSettingEntity = await
                _standardOffCutSettingAppService.GetOffCutOptimizationSettingAsync();

            #region 按板材统计切割对象的数量、利用率、余料利用率

            // Parts already optimised for Env.ProductionBatchId are grouped by BoardInputCode.
            // Each group stands for one input board, and the number of parts in the group becomes
            // FinalPartQty.
            var optimizedProductionBatchDetailPartBoardsList =
                await _productionBatchDetailPartAppService.GetOptimizedBoards(Env.ProductionBatchId);
            var boardsGroups =
                optimizedProductionBatchDetailPartBoardsList.GroupBy(t => t.BoardInputCode).ToList();

            var pbBoardsList = new List<PbBoards>();

            foreach (var group in boardsGroups)
            {
                var pbBoards = new PbBoards
                {
                    BoardCode = group.Key,
                    FinalPartQty = group.Count()
                };
                // 计算套料后的切割对象的板材利用率(面积之和/开料面积)
                var boardMaterialUtilization = pbBoards.CalculationBoardMaterialUtilization(group.ToList());
                pbBoards.BoardMaterialUtilization = boardMaterialUtilization;


                var boardsDto =
                    await _boardAppService.GetByBoardsCodeAsync(pbBoards.BoardCode);

                // A board code with no board record is skipped entirely. Its utilisation is not
                // kept, so it gets no result row in the table written below.
                if (boardsDto == null)
                    continue;

                // 计算板材剩下的余料利用
                var offcutUtilization = pbBoards.CalculationOffcutUtilization(
                    boardsDto.BoardsLengh, boardsDto.BoardsWidth,
                    group.ToList());
                // Offcut utilisation needs the board's full length and width, which is why the
                // board record is fetched before this step.
                pbBoards.OffcutUtilization = offcutUtilization;


                pbBoardsList.Add(pbBoards);
            }

            #endregion

            #region 记录到表

            // 记录到自动追加量的数据到自定义表
            using var accessDapperAuto = new AccessDapper();
            // Both deletes and all inserts for this batch run in one transaction on a dedicated
            // connection. Rerunning the same planNo therefore replaces the earlier rows instead of
            // adding to them.
            accessDapperAuto.OpenConnection();
            accessDapperAuto.BeginTransaction();
            try
            {
                var batchCode = planNo;
                const string deletePbOptimitationParameterSetting =
                    @"DELETE FROM PbOptimitationParameterSetting where BatchCode = @BatchCode";
                accessDapperAuto.Execute(deletePbOptimitationParameterSetting, new { BatchCode = batchCode });

                const string deletePbOptimitationParameterResult =
                    @"DELETE FROM PbOptimitationParameterResult where BatchCode = @BatchCode";
                accessDapperAuto.Execute(deletePbOptimitationParameterResult, new { BatchCode = batchCode });
                // Setting rows are written only when the configuration has an Id and a positive
                // version number. Otherwise the batch ends up with result rows but no setting
                // rows.
                if (offCutOptimizationSettingEntity.Id != null && offCutOptimizationSettingEntity.VersionNumber > 0)
                {
                    var id = offCutOptimizationSettingEntity.Id;
                    var versionNumber = offCutOptimizationSettingEntity.VersionNumber;

                    const string insertPbOptimitationParameterSetting = @"INSERT INTO [PbOptimitationParameterSetting](
[Id]
,[SettingsName]
,[SingleAreaStart]
,[SingleAreaEnd]
,[SingleWidth]
,[SingleLength]
,[SizeFactor1]
,[SizeFactor2]
,[SizeFactor3]
,[CreationTime]
,[BatchCode],
[SettingsId],
[VersionNumber])VALUES
(@Id,@SettingsName,@SingleAreaStart,@SingleAreaEnd,@SingleWidth,@SingleLength,@SizeFactor1,@SizeFactor2,@SizeFactor3,@CreationTime,@BatchCode,@SettingsId,@VersionNumber)";

                    // One row is written per material grading band. All rows share the
                    // configuration's Id and VersionNumber, with an empty SettingsName and a
                    // SettingsId of 0.
                    foreach (var item in offCutOptimizationSettingEntity.MaterialGradingSettings)
                    {
                        var pbOptimitationParameterSetting = new
                        {
                            Id = id,
                            SettingsName = "",
                            SingleAreaStart = item.MinArea,
                            SingleAreaEnd = item.MaxArea,
                            SingleWidth = item.Width,
                            SingleLength = item.Length,
                            SizeFactor1 = item.Size1,
                            SizeFactor2 = item.Size2,
                            SizeFactor3 = item.Size3,
                            CreationTime = DateTime.Now,
                            BatchCode = batchCode,
                            SettingsId = 0,
                            VersionNumber = versionNumber
                        };

                        accessDapperAuto.Execute(insertPbOptimitationParameterSetting, pbOptimitationParameterSetting);
                    }
                }

                const string insertPbOptimitationParameterResult =
                    @"INSERT INTO PbOptimitationParameterResult([BoardCode]
,[UsedRate],[OffcutUsedRate],[FinalPartQty],[CreationTime],[BatchCode])VALUES
(@BoardCode,@UsedRate,@OffcutUsedRate,@FinalPartQty,@CreationTime,@BatchCode)";
                // One result row is written per board that survived the board-record check above.
                foreach (var item in pbBoardsList)
                {
                    accessDapperAuto.Execute(insertPbOptimitationParameterResult,
                        new
                        {
                            BoardCode = item.BoardCode,
                            UsedRate = item.BoardMaterialUtilization,
                            OffcutUsedRate = item.OffcutUtilization,
                            FinalPartQty = item.FinalPartQty,
                            CreationTime = DateTime.Now,
                            BatchCode = batchCode
                        });
                }

                accessDapperAuto.Commit();
            }
            catch (Exception exception)
            {
                // Rolling back also undoes the two deletes, so the batch's earlier rows survive.
                // The user is alerted, the stack trace is logged and the exception is rethrown, so
                // no nesting runs after a failed save.
                accessDapperAuto.Rollback();
                _alert.AlertError(StringConstant.MESSAGE_SAVE_FAILURE);
                Serilog.Log.Error(exception.StackTrace);
                throw;
            }

            #endregion
        }
        
        // This list stays empty unless nesting succeeds. In that case, the offcut-board creation
        // and CSV generation further down work on an empty set.
        IList<NestingLibPort.Model.NestingBoardResultEntity> resultos = new List<NestingLibPort.Model.NestingBoardResultEntity>();

        #region 计算板材、切割对象数量及根据配置进行排序

        //去掉topoffcut料.
        optimizeBoardDtos = optimizeBoardDtos.Where(s => s.PlanNo == planNo).ToList();
        // The three lists are ordered for the solver. BOM boards are sorted by offcut area.
        // New-stock boards are sorted by OrderNum and then by offcut area. Offcut boards are
        // sorted by offcut area. Boards of any other type are reachable only when dataParams is
        // null.
        var sy1 = optimizeBoardDtos.Where(t => t.BoardsType == (int)BoardsType.BOM).OrderBy(t=>t.OffcutArea).ToList();
        var sy2 = optimizeBoardDtos.Where(t => t.BoardsType == (int)BoardsType.新料).OrderBy(t=>t.OrderNum).ThenBy(t=>t.OffcutArea).ToList();
        var sy3 = optimizeBoardDtos.Where(t => t.BoardsType == (int)BoardsType.余料).OrderBy(t=>t.OffcutArea).ToList();

        #endregion

        var cSVOptimizeBoardDtos = new List<CSVOptimizeBoardDto>();
        
        // With no dataParams, every board of the plan goes in as given. Otherwise the flags "1",
        // "2" and "3" select the BOM, new-stock and offcut groups, and those groups are always
        // appended in that order whatever the array order is. For example, {"3","1"} gives the BOM
        // boards followed by the offcut boards, with no new stock. Contains matches whole
        // elements, so "1 " does not select the first group.
        if (dataParams == null)
        {
            foreach (var optimizeBoard in optimizeBoardDtos)
            {
                cSVOptimizeBoardDtos.Add(optimizeBoard);
            }
        }else
        {
            if (dataParams.Contains("1"))
            { 
                foreach (var optimizeBoard in sy1)
                { 
                    cSVOptimizeBoardDtos.Add(optimizeBoard); 
                } 
            }
            
            if (dataParams.Contains("2"))
            {
                foreach (var optimizeBoard in sy2)
                {
                    cSVOptimizeBoardDtos.Add(optimizeBoard); 
                }
            }
            
            if (dataParams.Contains("3"))
            {
                foreach (var optimizeBoard in sy3)
                {
                    cSVOptimizeBoardDtos.Add(optimizeBoard); 
                } 
            }
        }

        // One MaterialEntity is built per material record. Length and width are narrowed to float,
        // the fourth argument is fixed at 0, and the material code fills the three name arguments.
        var materials = materialDtos.Select(m =>
            new MaterialEntity(m.MaterialsCode, (float)m.MaterialsLengh, (float)m.MaterialsWidth, 0, m.MaterialsCode,
                m.MaterialsCode, m.MaterialsCode));

        // Keeps saw-picture records whose ReportName appears as a substring of reportName, then
        // maps each one for the solver.
        var allSawPictureBrowsePartsList = sawPictureBrowseDtos
            .Where(x=>reportName.Contains(x.ReportName)).ToList()
            .Select(MapToSawPictureBrowse);


        // When there is no company configuration, the solver gets a height tolerance of 15 and a
        // time budget of 15. A configured time value that is not a whole number makes int.Parse
        // throw, after the auto-optimisation rows have already been committed.
        var resultosCut = ServiceCuttingHelper.GetCutoffSolutions(
            okhi: Env.CompanySettingConfigurationDto?.MaxHeightOk ?? 15f,
            MaterialList: materials.ToList(),
            maxTimeCount: int.Parse(Env.CompanySettingConfigurationDto?.CuttingAnalysisTotalTime ?? "15"),
            sawpicturebrowseParts: allSawPictureBrowsePartsList.ToList(),
            boardDetails: cSVOptimizeBoardDtos,
            out string json);
        var dicState = new Fentavan.DataCutting.iCuttingNestSaw.Model.ResultNestingEntityDIC();

        // The property pattern is false both when no result object comes back and when
        // IsAllSuccess is false. In either case resultos stays empty and dicState stays the empty
        // instance created above.
        if (resultosCut is { IsAllSuccess: true }) //空间优先尽可能保证切割生产
        {
            //解析套料结果
            await GetNestSolutionsFromJson(resultosCut.Data);
            // The solver data is turned into a list only after GetNestSolutionsFromJson has
            // processed it.
            resultos = resultosCut.Data.ToList();
            dicState = resultosCut.ToDIC();
        }

//写入排样报告文件
        if (dicState != null)
        {
            // This second connection is used for the loss, utilisation, batch and process updates.
            // Unlike the auto-optimisation block, no transaction is begun on it.
            var accessDapper1 = new AccessDapper();
            // A fresh Guid becomes Env.CurrentUserId. The report analysis in the CR saw stage
            // passes that same value as userId.
            var userId = GuidGenerator.Create();
            Env.CurrentUserId = userId;

            #region 记录切割损耗、余料利用率到单表CuttingLosses、PbRemainingMaterialUtilizations

            // 记录切割损耗、余料利用率到单表CuttingLosses、PbRemainingMaterialUtilizations
            if (dicState.Any())
            {
                // The batch's old loss and utilisation rows are removed only when nesting produced
                // entries. When dicState is empty, the previous rows stay in place.
                const string deleteCuttingLosses =
                    @$"DELETE FROM CuttingLosses WHERE BatchCode = @BatchCode";
                accessDapper1.Execute(deleteCuttingLosses, new { BatchCode = planNo });

                const string deletePbRemainingMaterialUtilizations =
                    @$"DELETE FROM PbRemainingMaterialUtilizations WHERE BatchCode = @BatchCode";
                accessDapper1.Execute(deletePbRemainingMaterialUtilizations, new { BatchCode = planNo });
                // Qty in each CuttingLosses row is the pack count of the whole dictionary entry.
                // So an entry holding three packs writes three rows, each with Qty 3.
                foreach (var dicItem in dicState)
                {
                    // 利用率：(板材长度 x 板材宽度-余料长度x余料宽度) /板材长度x板材宽度
                    foreach (var item in dicItem.Value)
                    {
                        // Each pack is cast to ResultNestingPacks to reach its BoardEntity; an
                        // item of any other type throws InvalidCastException. A missing board
                        // type, length or width counts as 0.
                        var boardType = ((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity.BoardType ?? 0;
                        var oddmentNumber = 0;
                        var boardLength = ((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity.Length ?? 0;
                        var boardWidth = ((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity.Width ?? 0;

                        float oddmentLength = default;
                        float oddmentWidth = default;
                        var sizeNum = 0;
                        // For BOM and new-stock boards, the offcut length comes from the longest
                        // bottom offset and the offcut width from the first right offset. For
                        // example, bottom lengths 300 and 800 with right widths 120 and 90 give
                        // 800 by 120.
                        if (boardType is (int)BoardsType.BOM or (int)BoardsType.新料)
                        {
                            if (item.BottomOffsets.Any())
                            {
                                var bottomOffsets = item.BottomOffsets.OrderByDescending(s => s.len).FirstOrDefault();
                                if(bottomOffsets != null)
                                {
                                    oddmentLength = (float)bottomOffsets.len;
                                }
                            }

                            if (item.RightOffsets.Any())
                            {
                                var rightOffsets = item.RightOffsets.FirstOrDefault();
                                if(rightOffsets != null)
                                {
                                    oddmentWidth = (float)rightOffsets.wide;
                                }
                            }

                            sizeNum = 0;
                        }

                        // For offcut boards, only the first non-empty source is used, in this
                        // order: hot channels, then bottom offsets, then right offsets. Length and
                        // width are both taken from the single piece chosen. Boards of any other
                        // type keep 0 by 0.
                        if (boardType == (int)BoardsType.余料)
                        {
                            // 余料随机侧重
                            var topOffcutReplaceSort =
                                int.Parse(Env.CompanySettingConfigurationDto.TopOffcutReplaceSort) !=
                                (int)Sort.OrderBy;

                            if (item.HotChannels?.Any() == true)
                            {
                                var hotChannels = topOffcutReplaceSort
                                    ? item.HotChannels.OrderByDescending(s => s.wide).FirstOrDefault()
                                    : item.HotChannels.OrderByDescending(s => s.len).FirstOrDefault();

                                if(hotChannels!= null)
                                {
                                    oddmentLength = (float)hotChannels.len;
                                    oddmentWidth = (float)hotChannels.wide;
                                }
                                // sizeNum is one less than the number of pieces, so OffcutNumber =
                                // sizeNum + 1 later equals the piece count. Three hot channels
                                // give sizeNum 2 and OffcutNumber 3. Boards with no pieces, and
                                // all BOM or new-stock boards, end at 1.
                                sizeNum = -1 + item.HotChannels.Count;
                            }
                            else if (item.BottomOffsets?.Any() == true)
                            {
                                var bottomOffsets = topOffcutReplaceSort
                                    ? item.BottomOffsets.OrderByDescending(s => s.wide).FirstOrDefault()
                                    : item.BottomOffsets.OrderByDescending(s => s.len).FirstOrDefault();
                                if(bottomOffsets!= null)
                                {
                                    oddmentLength = (float)bottomOffsets.len;
                                    oddmentWidth = (float)bottomOffsets.wide;
                                }

                                sizeNum = -1 + item.BottomOffsets.Count;
                            }
                            else if (item.RightOffsets?.Any() == true)
                            {
                                var rightOffsets = topOffcutReplaceSort
                                    ? item.RightOffsets.OrderByDescending(s => s.wide).FirstOrDefault()
                                    : item.RightOffsets.OrderByDescending(s => s.len).FirstOrDefault();
                                if(rightOffsets !=null)
                                {
                                    oddmentLength = (float)rightOffsets.len;
                                    oddmentWidth = (float)rightOffsets.wide;
                                }
                                sizeNum = -1 + item.RightOffsets.Count;
                            }

                            // The clamp keeps sizeNum at 0 or above, so OffcutNumber never drops
                            // below 1.
                            sizeNum = Math.Max(sizeNum, 0);
                        }

                        var boardArea =
                            (((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity.Length *
                             ((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity.Width);

                        // When there is no offcut, the area becomes -1, which is what gets stored
                        // as OffcutArea. On a 2440 by 1220 board, that -1 produces an offcut rate
                        // that rounds to zero at two decimals.
                        var oddBoardArea = oddmentLength * oddmentWidth;
                        // 余料不为0，则余料利用率不为0
                        if (oddBoardArea == 0)
                        {
                            oddBoardArea = -1;
                        }

                        // The rate is occupied area over board area, times 100, rounded to two
                        // places with halves going away from zero. On a 2440 by 1220 board
                        // (2,976,800), an occupied area of 2,232,600 gives 75.00. The division is
                        // done in float before the cast to decimal.
                        var roundUsed =
                            Math.Round(
                                (decimal)((((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity.OccupancyArea /
                                           boardArea) * 100),
                                2,
                                MidpointRounding.AwayFromZero);
                        // With the earlier example piece of 800 by 120 (96,000) on the same board,
                        // this gives 3.2249…, which is stored as 3.22.
                        var offcutUsed =
                            Math.Round((decimal)((oddBoardArea / boardArea) * 100),
                                2, MidpointRounding.AwayFromZero);


                        // The MaterialCode column receives a status label rather than a material
                        // code: one literal when Statusing is 0 and the other for any other value.
                        // SawLoss is always 0.
                        var cuttingLosses = new
                        {
                            MaterialCode =
                                ((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity.Statusing == 0
                                    ? "正常"
                                    : "异常",
                            Qty = dicItem.Value.Count,
                            BatchCode = planNo,
                            MaterialUtilization = roundUsed,
                            SawLoss = 0
                        };
                        const string insertCuttingLosses =
                            @$"INSERT INTO [CuttingLosses]([MaterialCode],[Qty],[BatchCode],[MaterialUtilization],[SawLoss])VALUES
(@MaterialCode,@Qty,@BatchCode,@MaterialUtilization,@SawLoss)";
                        accessDapper1.Execute(insertCuttingLosses, cuttingLosses);

                        // A null BoardType also counts as non-zero here, because a null nullable
                        // int never equals 0. Such boards therefore get a utilisation row.
                        if (((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity.BoardType != 0)
                        {
                            var pbRemainingMaterialUtilizations = new PbRemainingMaterialUtilization
                            {
                                BatchCode = planNo,
                                MaterialCode =
                                    ((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity.MatName,
                                OriginalBoardCode = item.BoardID,
                                BoardLength =
                                    ((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity.Length ??
                                    0,
                                BoardWidth =
                                    ((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity.Width ??
                                    0,
                                OffcutLength = oddmentLength,
                                OffcutWidth = oddmentWidth,
                                UsedRate = roundUsed, // 利用率圆整
                                OffcutUsedRate = offcutUsed, // 余料利用率圆整
                                BoardArea =
                                    (decimal)((((NestingLibPort.Model.ResultNestingPacks)item).BoardEntity
                                        .Length ?? 1) *
                                              (((NestingLibPort.Model.ResultNestingPacks)item)
                                                  .BoardEntity.Width ?? 1)),
                                OffcutArea = oddBoardArea,
                                OffcutNumber = sizeNum + 1,
                            };


                            // Dapper-style binding matches each @ name to a property of the
                            // PbRemainingMaterialUtilization instance. Id, CreationTime and
                            // Resource are not set above, so they take whatever that instance
                            // holds.
                            const string sql = @$"INSERT INTO [PbRemainingMaterialUtilizations](
[Id]
,[OriginalBoardCode]
,[OffcutNumber]
,[OffcutLength]
,[OffcutWidth]
,[UsedRate]
,[OffcutUsedRate]
,[OffcutArea]
,[BoardArea]
,[CreationTime]
,[BatchCode]
,[BoardLength]
,[BoardWidth]
,[MaterialCode]
,[Resource])VALUES(
@Id,
@OriginalBoardCode,
@OffcutNumber,
@OffcutLength,
@OffcutWidth,
@UsedRate,
@OffcutUsedRate,
@OffcutArea,
@BoardArea,
@CreationTime,
@BatchCode,
@BoardLength,
@BoardWidth,
@MaterialCode,
@Resource)";

                            accessDapper1.Execute(sql, pbRemainingMaterialUtilizations);
                        }
                    }
                }
            }

            #endregion

            // The batch row and Env are both set to NorProcessing. The transfer stage below queues
            // work only while Env holds this value, so this assignment must come first.
            const string updateAttachmentProcessingMethod =
                @$"update ProductionBatch set AttachmentProcessingMethod = @AttachmentProcessingMethod where PlanNo = @PlanNo";
            accessDapper1.Execute(updateAttachmentProcessingMethod,
                new
                {
                    AttachmentProcessingMethod = (int)AttachmentProcessingMethod.NorProcessing,
                    PlanNo = planNo
                });

            Env.AttachmentProcessingMethod = (int)AttachmentProcessingMethod.NorProcessing;

            #region 当前生产批次状态 = 订单确认完成, 此时切换为优化完成

            // The batch moves to the "optimize finished" status only when its current status is
            // the one described as order confirmed.
            if (Env.CurrentProductionBatchDto?.Id is not null)
            {
                // The status is re-read from the service rather than taken from the cached Env
                // DTO. It is compared with the value looked up by description text.
                var currentProductionBatchDtoResult =
                    await _productionBatchAppService.GetAsync(Env.CurrentProductionBatchDto.Id);
                if (currentProductionBatchDtoResult is not null)
                {
                    //解析订单目标状态匹配状态
                    var value = LinqExpressionExtension.GetEnumByDescription<ProductionBatchStatus>("订单确认完成");

                    if (currentProductionBatchDtoResult.Status == value)
                    {
                        // A second fetch supplies the DTO that is changed and sent back through
                        // UpdateAsync.
                        var currentProductionBatchDto =
                            await _productionBatchAppService.GetAsync(Env.CurrentProductionBatchDto.Id);

                        ProductionBatchStatus optimitationFinish =
                            LinqExpressionExtension.GetEnumByDescription<ProductionBatchStatus>("优化完成");

                        currentProductionBatchDto.Status = optimitationFinish;
                        await _productionBatchAppService.UpdateAsync(currentProductionBatchDto.Id,
                            currentProductionBatchDto);
                    }
                }
            }

            #endregion

            // The shared Env.ProductionBatchExtendsDto is changed in place and then saved.
            // OptimizeMemo takes fCode, which defaults to empty.
            var productionBatchExtendsDto = Env.ProductionBatchExtendsDto;
            productionBatchExtendsDto.OptimizeMemo = fCode;

            if (offCutOptimizationSettingDto != null)
            {
                // The threshold flag is switched on whenever offcut settings are supplied. A
                // missing waste count or waste area becomes 0.
                productionBatchExtendsDto.WastageAreaThreshold = true;
                productionBatchExtendsDto.WasteAreaCountBetween =
                    offCutOptimizationSettingDto.WasteNumberValue ?? 0; // 废料件数
                productionBatchExtendsDto.WasteAreaBetween = offCutOptimizationSettingDto.WasteArea ?? 0; // 废料面积
                productionBatchExtendsDto.OffcutNumThreshold = offCutOptimizationSettingDto.WasteNumber; // 余料数量上限
                productionBatchExtendsDto.OffcutNumUnlimited =
                    offCutOptimizationSettingDto.WasteNumber is 9999; // 余料数量上限==9999时调整为不限制
            }

            productionBatchExtendsDto.EedgingRatio = Env.CompanySettingConfigurationDto.EedgingRatio;
            // This uses the same rule as the offcut piece choice: true when the configured sort is
            // anything other than Sort.OrderBy.
            productionBatchExtendsDto.TopOffcutReplaceSort =
                int.Parse(Env.CompanySettingConfigurationDto.TopOffcutReplaceSort) != (int)Sort.OrderBy;

            await _productionBatchExtendAppService.UpdateAsync(productionBatchExtendsDto.Id, productionBatchExtendsDto);


            #region 如果板材类型包含余料,并且每块板材优化后余料大于0,那么就将余料板材更新到数据库.

            // Only nested boards with a type above 0 are considered; a null type counts as 0. New
            // board records are created only when at least one of these codes already exists. In
            // that case, each code not found is inserted.
            var boardForResultos = resultos.Select(o => o.BoardEntity)
                .Where(be => be.BoardType.GetValueOrDefault() > 0).ToList();
            var boardsFromDb =
                await _boardAppService.GetByBoardsCodesAsync(boardForResultos.Select(ob => ob.BoardID).ToList());
            if (boardsFromDb.Any() == true)
            {
                //更新的目的是要加入余料类型的板材.
                var excluded = boardsFromDb.Select(b => b.Code);
                var boardToBeInseted = boardForResultos.Where(b => !excluded.Contains(b.BoardID));
                foreach (var board in boardToBeInseted)
                {
                    var boardsDto = new BoardDto
                    {
                        BoardsCode = board.BoardID,
                        BoardsLengh = board.Length ?? 0,
                        BoardsWidth = board.Width ?? 0,
                        BoardsType = board.BoardType ?? 0,
                        BoardsMaterialLossFactor = board.MaterialLossFactor ?? 0,
                        BoardsThickness = (decimal)board.Thickness,
                        PlanNo = optimizeBoardDtos.FirstOrDefault(o => o.BoardsCode == board.BoardID)?.PlanNo ??
                                 String.Empty,
                        MaterialIndex = board.MaterialIndex > 0 ? board.MaterialIndex : null
                    };
                    // These assignments replace the values set in the initializer, so every board
                    // created here has an empty PlanNo and MaterialIndex 0.
                    boardsDto.PlanNo = string.Empty;
                    boardsDto.MaterialIndex = 0;
                    // The material id is looked up by the trimmed MatName. It stays null when
                    // there is no name or when no material matches.
                    var useMaterialCode = board.MatName?.Trim();
                    if (!string.IsNullOrEmpty(useMaterialCode))
                    {
                        var materialCodeId = await _materialAppService.GetListByMaterialCodesAsync(
                            materialDto => materialDto.MaterialsCode == useMaterialCode);
                        if (materialCodeId != null)
                            boardsDto.BoardsMaterialCodeId = materialCodeId.FirstOrDefault()?.Id ?? (Guid?)null;
                    }

                    await _boardAppService.CreateAsync(boardsDto);
                }
            }

            #endregion


//如果不存在.Csv面板优化的文件, 那么就是先创建文件，再执行替换面板材质的操作.
            var fileInfo = new FileInfo(optimizeFilePath);
            // The "fastNest" default is overwritten on the first pass of the material loop below.
            var transBoard = "fastNest";
            // A CSV is generated from the nesting results only when none exists at
            // optimizeFilePath. An existing file is kept unchanged.
            if (fileInfo.Exists == false)
            {
                var optimize = resultos.CreateOptimize();

                Serilog.Log.Error($"路;" + optimizeFilePath);
                var folder = optimize.ExtractCSVToFile(optimizeFilePath);
            }

            var materialList = materialDtos.Select(t => t.MaterialsCode).Distinct().ToList();
            var transBoards = new List<string>();

            // One pass runs per distinct material code. For the English interface, the code 板级 is
            // passed on as BanJi.
            foreach (var material in materialList)
            {
                var anyMaterial = material;
                if (anyMaterial.Trim().Equals("板级") && Env.LanguageDto.LanguageType == "English")
                {
                    anyMaterial = "BanJi";
                }

                transBoard = anyMaterial.Trim();
                transBoards.Add(transBoard);
                //解析套料结果
                await GetNestSolutionsFromJson(resultosCut.Data);

                // GetNestSolutionsFromJson runs again with the same solver data on every pass. The
                // start of each material's update is logged.
                Serilog.Log.Warning($"{optimizeCallType.ToString()}_优化{optimizeFilePath}_板材:{transBoard}开始");
                // The helper returns its exception instead of throwing it. A null result is logged
                // as success, while a non-null one is neither logged nor rethrown, and the loop
                // moves on.
                Exception exception =
                    AbnormalReplacementReconstructionData(resultosCut.Data, optimizeFilePath, transBoard);

                if (exception is null)
                {
                    Serilog.Log.Warning(
                        $"{optimizeCallType.ToString()}_优化{optimizeFilePath}_板材:{transBoard}更新数据成功");
                }

                const string sqlfind =
                    @"SELECT OP.Id FROM OptimizeProcesss OP WHERE OP.FilePath = @FilePath AND OP.MatName = @MatName AND OP.OptimizeCallType = @OptimizeCallType";


                // Finds the process records for this file, material and call type. Their
                // Stockvalue becomes "T" when stockPath equals StringConstant.SUCCESSFUL and "F"
                // otherwise.
                var updateOptimizeProcess = accessDapper1.Query<Guid>(sqlfind,
                    new
                    {
                        FilePath = optimizeFilePath,
                        MatName = transBoard ?? "异常",
                        OptimizeCallType = (int)optimizeCallType
                    });
                const string sql =
                    @"UPDATE OptimizeProcesss SET Stockvalue = @Stockvalue WHERE Id = @Id";
                accessDapper1.Execute(sql,
                    new { Id = updateOptimizeProcess, Stockvalue = stockPath == StringConstant.SUCCESSFUL ? "T" : "F" });
            }

//搜索板材类型= 余料的被保存!
            if (resultosCut.Data.Any(o => o.BoardEntity.BoardType == 2))
            {
                // Only boards of type 2 whose material was handled in the loop above are linked. A
                // board code with no record is skipped. For each one found, the board gets the
                // matching material id and a saw-picture-browse row is written under its own
                // PlanNo.
                var firstTopOffcut =
                    resultosCut.Data.Where(o => o.BoardEntity.BoardType == 2 && transBoards.Contains(o.BoardEntity.MatName));
                foreach (var each in firstTopOffcut)
                {
                    var boardFromEach = each.BoardEntity;
                    var boardId = boardFromEach.BoardID;
                    var board = await _boardAppService.GetByBoardsCodeAsync(boardId);
                    if (board == null)
                        continue;
                    var boardFormMaterial = boardFromEach.MatName;
                    var materialId = await _materialAppService.GetListByMaterialCodesAsync(
                        (materialDto) => materialDto.MaterialsCode == boardFormMaterial);
                    board.BoardsMaterialCodeId = materialId.Select(mat => mat.Id).FirstOrDefault();

                    var newBoardUpdate = await _boardAppService.UpdateAsync(board.Id, board);

                    var resultIsInsertOk = accessDapper.CreateCSVOptimizeSawPictureBrowse(
                        board.PlanNo,
                        board.PlanNo,
                        board.Id,
                        optimizeFilePath,
                        StringConstant.SAW_PICUTER_BROWSER_FILE_NAME);


                    // The insert result is only logged; a failed insert does not stop the loop.
                    _logger.LogInformation($"保存执行结果[CSVOptimizeSawPictureBrowse]:{(resultIsInsertOk ? "OK" : "保存失败!")}");
                }
            }
        }

        //删切割任务及切割工单
        var getReportRelationshipFile =
            await _productionBatchAppService.GetReportRelationshipFileAsync(planNo, reportXml);
        // The whole CR saw stage runs inside OptimizeSaveSyncRun and is awaited. Because of
        // ConfigureAwait(false), the code after it may resume on a different thread.
        if (isDelCRSawFile)
        {
            await ExpandServices.OptimizeSaveSyncRun(async () =>
            {
                // The observer is told first, so a progress bar for the EnterCRSAW step is created
                // before any file work starts.
                _observer.notifyResult(new
                {
                    Type = "Synchronous",
                    Message = new OperationResult()
                    {
                        OperationType = OperationType.CreateProcessBar,
                        Status = OperationStatus.Input,
                        Message = ProcessStatus.EnterCRSAW.ToString()
                    }
                });


                //这里要切割生产工单(cut)
                var xmlAndCSVFileInfoDetails = new List<XmlAndCSVFileInfoDetail>();
                var messageList = new List<string>();
                // Report files are rooted at LoadOptimizeUrl when it is configured and at the
                // working directory otherwise. Transformed copies go to its StandardReports
                // subfolder.
                string copyFilePath = !string.IsNullOrWhiteSpace(Env.CompanySettingConfigurationDto.LoadOptimizeUrl)
                    ? Env.CompanySettingConfigurationDto.LoadOptimizeUrl
                    : Directory.GetCurrentDirectory();
                var directoryFilePath = Path.Combine(copyFilePath, "StandardReports");
                if (Env.CurrentProductionBatchDto != null)
                {
                    // Everything in the CR saw stage needs a current batch; without one, nothing
                    // is queued. From here on, planNo is replaced by the batch's own PlanNo.
                    planNo = Env.CurrentProductionBatchDto.PlanNo;

                    var crPreInformation = await ReplacementNameHelper.GetCrPreInformationAsync(planNo);
                    var converPackRequestOrderXml = default(FileEntity);
                    // The request-order XML is looked up under the plan number with "_Mozen"
                    // removed, comparing file names with surrounding spaces trimmed. Whether it
                    // exists decides if IsOnlyRequestOrder is ever set.
                    var solvedPlanNo = planNo.Replace("_Mozen", "");
                    var isContainConverPackRequestOrderFileName = false;
                    //获取katanxml模版名字
                    var onlyRequestOrder = Env.XElement.Value.GetChildElementValue("NestfileListFileName")
                        .GetChildElementValue("NestfileWordFileName")
                        .GetChildElementValue("OnlyRequestOrder");

                    using (var accessDapperSelect = new AccessDapper())
                    {
                        converPackRequestOrderXml = accessDapperSelect.Query<FileEntity>(
                            @"SELECT * FROM Files WHERE rtrim(ltrim(FileName)) = @FileName AND PlanNo = @PlanNo",
                            new { FileName = $"{onlyRequestOrder}.xml", PlanNo = solvedPlanNo }).FirstOrDefault();

                        isContainConverPackRequestOrderFileName = converPackRequestOrderXml is not null;
                    }

                    // For each related report file, the search looks for optimised package XML
                    // rows with the same name (without extension) under the batch's plan.
                    foreach (var s in getReportRelationshipFile)
                    {
                        string ddd = s;

                        var files = new List<FileEntity>();

                        using (var dataBaseConnection = new AccessDapper())
                        {
                            files = dataBaseConnection.Query<FileEntity>(
                                "SELECT * from Files WHERE FileGroup = 'Package' and FileFormat = 'xml' AND FileName = @FileName and PlanNo = @PlanNo AND HasOptimize = 1;",
                                new { FileName = Path.GetFileNameWithoutExtension(ddd), PlanNo = planNo }).ToList();
                        }

                        foreach (var file in files)
                        {
                            try
                            {
                                if (file is null)
                                {
                                    continue;
                                }

                                var (xmlFileInfo, txtFileInfo) =
                                    OptimizationFileParsing.FileNameProcess(file.FilePath);


                                var xmlAndCsvFileInfoDetail = new XmlAndCSVFileInfoDetail
                                {
                                    XmlFileInfo =
                                        OptimizationFileParsing.TransformFile(xmlFileInfo.FullName,
                                            directoryFilePath),
                                    TxtFileInfo =
                                        OptimizationFileParsing.TransformFile(txtFileInfo.FullName,
                                            directoryFilePath),
                                    FilePath = xmlFileInfo.FullName,
                                    FileNameWithoutFix =
                                        ddd.Substring(0, ddd.LastIndexOf(".", StringComparison.Ordinal)),
                                    IsOnlyRequestOrder = isContainConverPackRequestOrderFileName
                                        ? xmlFileInfo.Name.Contains(onlyRequestOrder)
                                        : false
                                };
                                if (isContainConverPackRequestOrderFileName)
                                {
                                    // The request-order file is rebuilt using the raw full paths
                                    // instead of the StandardReports copies. Its CR attachment is
                                    // found in two steps: the FileCrpre row matching the path,
                                    // with "1.0" replaced by the batch Id, and then the Files row
                                    // whose Id equals that row's Name.
                                    if (xmlFileInfo.Name.Contains(onlyRequestOrder))
                                    {
                                        var ffff = file.FilePath.Replace($"1.0",
                                            Env.CurrentProductionBatchDto.Id.ToString());
                                        var result = accessDapper
                                            .Query<FileCrpre>(
                                                "SELECT * FROM FileCrpre WHERE LinkId = @LinkId AND FilePath = @FilePath AND OrderPlanNoGuid = @OrderPlanNoGuid",
                                                new
                                                {
                                                    LinkId = Env.CurrentProductionBatchDto.Id.ToString(),
                                                    FilePath = ffff,
                                                    OrderPlanNoGuid = file.PlanNoGuid.ToString()
                                                })
                                            .ToList()
                                            .Select(s => s.Name);
                                        FileEntity attachmentConverPackRequestOrderXml =
                                            default;

                                        if (result.Any())
                                        {
                                            attachmentConverPackRequestOrderXml =
                                                accessDapper
                                                    .Query<FileEntity>(
                                                        "SELECT * FROM Files WHERE Id = @Id",
                                                        new
                                                        {
                                                            Id = result.FirstOrDefault()
                                                        })
                                                    .FirstOrDefault();
                                        }

                                        xmlAndCsvFileInfoDetail = new XmlAndCSVFileInfoDetail
                                        {
                                            XmlFileInfo = xmlFileInfo?.FullName,
                                            TxtFileInfo = txtFileInfo?.FullName,
                                            FilePath = xmlFileInfo.FullName,
                                            FileNameWithoutFix =
                                                ddd.Substring(0, ddd.LastIndexOf(".")),
                                            IsOnlyRequestOrder = xmlFileInfo.Name
                                                .Contains(onlyRequestOrder)
                                        };

                                        if (attachmentConverPackRequestOrderXml != null)
                                        {
                                            xmlAndCsvFileInfoDetail.XmlFileInfoCr =
                                                attachmentConverPackRequestOrderXml
                                                    .FilePath;

                                            var readTextFromTxtFileInfoReportSingleFileNameCr =
                                                OptimizationFileParsing
                                                    .ReadTextFromTxtFileInfo(
                                                        attachmentConverPackRequestOrderXml
                                                            .FilePath);

                                            xmlAndCsvFileInfoDetail
                                                .ReportSingleFileNameCr =
                                                readTextFromTxtFileInfoReportSingleFileNameCr;
                                        }
                                    }
                                }

                                // CreateBy is copied from the batch's extension record, but only
                                // when the batch has detail parts.
                                if (Env.CurrentProductionBatchDto != null)
                                {
                                    var productionBatchDetailPartDtoResult =
                                        await _productionBatchDetailPartAppService.GetByProductionBatchIdAsync(
                                            Env.CurrentProductionBatchDto.Id);


                                    if (productionBatchDetailPartDtoResult.Any())
                                    {
                                        var ffff =
                                            accessDapper.Query<ProductionBatchExtend>(
                                                $"SELECT * FROM ProductionBatchExtends WHERE ProductionBatchId = @ProductionBatchId;",
                                                new
                                                {
                                                    ProductionBatchId =
                                                        Env.CurrentProductionBatchDto.Id
                                                });

                                        if (ffff.Any())
                                        {
                                            xmlAndCsvFileInfoDetail.CreateBy = ffff.FirstOrDefault()
                                                .CreateBy;
                                        }
                                    }
                                }

                                xmlAndCSVFileInfoDetails.Add(xmlAndCsvFileInfoDetail);
                            }
                            catch (Exception exception)
                            {
                                // Per-file failures are collected in messageList and the loop
                                // carries on with the remaining files.
                                messageList.Add(exception.Message);
                            }
                        }
                    }

                    if (AppDomainVariables.ByPatchPacking == 1)
                    {
                        // Per-part reports are picked up for parts whose SourceOrderPlanNo equals
                        // planNo or starts with planNo followed by "-". For example, for P001,
                        // both P001 and P001-2 match, but P0012 does not.
                        var sql =
                            @"select * from ProductionBatchDetailParts 
                            where (SourceOrderPlanNo=@SourceOrderPlanNo or SourceOrderPlanNo like @planLike) 
                            and IsDeleted=0";
                        var detailParts = new AccessDapper().Query<ProductionBatchDetailPart>(sql,
                            new { planLike = $"{planNo}-%", SourceOrderPlanNo = planNo });
                        var currentProductionBatchDto =
                            await _productionBatchAppService.GetAsync(Env.CurrentProductionBatchDto.Id);

                        foreach (var detailPart in detailParts)
                        {
                            // All three names share one stem: prefix_middle{part
                            // code}_{plan}_{version}. Only the suffix differs, and each name is
                            // rooted at copyFilePath below.
                            var xmlFileName =
                                $"{StringConstant.REPORT_PREFIX_RESULTOS_EN}_{StringConstant.REPORT_MIDDLE_RESULTOSBYPART}{detailPart.Code}_{currentProductionBatchDto.PlanNo}_{currentProductionBatchDto.Version}.{StringConstant.SUFFIX_XML}";
                            var txtFileName =
                                $"{StringConstant.REPORT_PREFIX_RESULTOS_EN}_{StringConstant.REPORT_MIDDLE_RESULTOSBYPART}{detailPart.Code}_{currentProductionBatchDto.PlanNo}_{currentProductionBatchDto.Version}.{StringConstant.SUFFIX_TXT}";
                            var csvFileName =
                                $"{StringConstant.REPORT_PREFIX_RESULTOS_EN}_{StringConstant.REPORT_MIDDLE_RESULTOSBYPART}{detailPart.Code}_{currentProductionBatchDto.PlanNo}_{currentProductionBatchDto.Version}.{StringConstant.SUFFIX_CSV}";

                            xmlFileName = Path.Combine(copyFilePath, xmlFileName);
                            txtFileName = Path.Combine(copyFilePath, txtFileName);
                            csvFileName = Path.Combine(copyFilePath, csvFileName);

                            // The target path is built from the txt path: its .txt suffix is
                            // replaced with the NCX suffix, it is moved under
                            // UploadFile\OptimizeReports, and a batch-level XML file name is then
                            // appended.
                            var xmlAndCsvFileInfoDetail = new XmlAndCSVFileInfoDetail
                            {
                                XmlFileInfo = xmlFileName,
                                FilePath =
                                    Path.Combine(
                                        txtFileName.Replace(".txt",
                                                $".{StringConstant.SUFFIX_NCX}")
                                            .Replace("\\UploadFile", "\\UploadFile\\OptimizeReports"),
                                        $"{StringConstant.REPORT_PREFIX_RESULTOS_EN}_" +
                                        $"{StringConstant.REPORT_MIDDLE_BATCH}{planNo}_" +
                                        $"{StringConstant.PERCENT}{currentProductionBatchDto.Version}_" +
                                        $"{StringConstant.PERCENT}1_" +
                                        $"{StringConstant.PERCENT}{Env.MedulaId}_" +
                                        $"{StringConstant.PERCENT}{StringConstant.PERCENT}." +
                                        $"{StringConstant.SUFFIX_XML}"
                                    ),
                                TxtFileInfo = txtFileName,
                                FileNameWithoutFix =
                                    xmlFileName.Substring(0, xmlFileName.LastIndexOf(".", StringComparison.Ordinal)),
                                IsOnlyRequestOrder = isContainConverPackRequestOrderFileName
                                    ? xmlFileName.Contains(onlyRequestOrder)
                                    : false,
                                XmlFileInfoCr = default,
                                ReportSingleFileNameCr = default,
                                CreateByGuid = default,
                                CreateBy = default,
                                CurrentOptimizeTimeSetKey = default,
                                CommonSawCode = detailPart.Code,

                                Version = "1.3"
                            };
                            // Parts whose XML report is not on disk are left out of the transfer
                            // list.
                            if (!File.Exists(xmlFileName))
                            {
                                continue;
                            }

                            xmlAndCSVFileInfoDetails.Add(xmlAndCsvFileInfoDetail);
                        }
                    }


                    foreach (var option in xmlAndCSVFileInfoDetails)
                    {
                        {
                            try
                            {
                                // A detail is skipped when its target file already exists, so
                                // earlier outputs are not rebuilt or queued again.
                                if (File.Exists(option.FilePath))
                                {
                                    continue;
                                }

                                // batchCode is the text between the last underscore and the last
                                // dot of the txt path. For example, R_M_P001_3.txt gives 3.
                                var batchCode = option.TxtFileInfo.Substring(option.TxtFileInfo.LastIndexOf("_") + 1,
                                    option.TxtFileInfo.LastIndexOf(".") -
                                    option.TxtFileInfo.LastIndexOf("_") - 1);
                                string solvedOptimizeFilePath = option.FilePath;
                                string txtfile = option.TxtFileInfo;
                                string xmlfile = option.XmlFileInfo;
                                string planNoXmlName = Path.GetFileName(xmlfile);

                                var copyFileXmlCr =
                                    Path.Combine(copyFilePath ?? "",
                                        planNoXmlName);


                                // This takes the parent of the folder that holds the target file
                                // and creates it when it is missing. The XML bytes are then copied
                                // to the target path.
                                var directory = new DirectoryInfo(
                                        solvedOptimizeFilePath.Replace(Path.GetFileName(solvedOptimizeFilePath), ""))
                                    .Parent?.FullName;


                                if (directory is not null)
                                {
                                    if (!Directory.Exists(directory))
                                    {
                                        Directory.CreateDirectory(directory);
                                    }


                                    if (File.Exists(xmlfile))
                                    {
                                        var bytes = new FileTransfer().ReadFile(xmlfile);
                                        new FileTransfer().WriteFile(solvedOptimizeFilePath,
                                            bytes);
                                    }
                                }


                                // The copied XML is parsed into boards for the batch. The standard
                                // part chosen earlier and Env.CurrentUserId from the nesting stage
                                // are passed along with it.
                                var xmlOptimizeBoards =
                                    new OptimizationFileParsing().AnalyzeReport(extractFilePath: xmlfile,
                                        optimizeFilePath: solvedOptimizeFilePath,
                                        selectBatchCodeDto: Env.CurrentProductionBatchDto,
                                        standardPartDto:
                                        Env.CurrentProductionBatchDto == null
                                            ? default
                                            : pbStandardPartDto,
                                        userId: Env.CurrentUserId
                                    );


                                var generateReportStatus =
                                    new OptimizationProcessService.UpdateCrReportService(
                                        Env.CurrentProductionBatchDto).IsSawStatus(xmlOptimizeBoards);


                                Serilog.Log.Warning($"XML移动成功->{copyFileXmlCr}->{solvedOptimizeFilePath}");
                                // A transfer is queued only when the saw status came back and Env
                                // still holds NorProcessing from the step above.
                                if (generateReportStatus != null && Env.AttachmentProcessingMethod ==
                                    (int)AttachmentProcessingMethod.NorProcessing)
                                {
                                    var planNoGuid = Guid.Empty;
                                    if (Env.CurrentProductionBatchDto != null)
                                    {
                                        planNoGuid = Env.CurrentProductionBatchDto.Id;
                                    }
                                    else
                                    {
                                        // Without a current batch, the batch is looked up by the
                                        // third underscore-separated part of the XML name, and its
                                        // version is appended to batchCode. For example,
                                        // A_B_P001_x.xml looks up P001.
                                        var selectBatchCodeDto = await _productionBatchAppService.GetByPlanNoAsync(
                                            Path.GetFileName(option.XmlFileInfo).Split('_')[2], string.Empty);
                                        if (selectBatchCodeDto != null)
                                        {
                                            planNoGuid = selectBatchCodeDto.Id;
                                            batchCode+=$"_{selectBatchCodeDto.Version}";
                                        }
                                    }


                                    //ftp 加锁
                                    lock (SocketClient.TransferObject)
                                    {
                                        if (SocketClient.TransferObject.Any(s =>
                                                new DirectoryInfo(s.LocalFilePathSource).Parent.Name == planNoGuid.ToString()))
                                        {
                                            continue;
                                        }

                                        // The queued item carries the copy-folder XML as its
                                        // source and the target's folder as its remote location.
                                        // It also includes a scan task holding the batch code,
                                        // both paths and the plan identifiers.
                                        SocketClient.TransferObject.Add(new TransferOperation
                                        {
                                            LocalFilePathSource = copyFileXmlCr,
                                            RemoteFilePathSource =
                                                solvedOptimizeFilePath.Replace(
                                                    Path.GetFileName(solvedOptimizeFilePath), ""),
                                            OptimizeType = true,
                                            CustomerPart = new StaticScanTaskDto
                                            {
                                                BatchCode = batchCode,
                                                SourceXmlLocation = copyFileXmlCr,
                                                TargetLocation = solvedOptimizeFilePath,
                                                PlanNo = option.XmlFileInfo.Split('_')[2],
                                                PlanNoGuid = planNoGuid
                                            }
                                        });
                                    }
                                }
                            }
                            catch (Exception exception)
                            {
                                // Any failure for one detail is logged as a warning, and the
                                // remaining details are still processed.
                                Serilog.Log.Warning($"<m:{exception.Message}|{exception.StackTrace}>");
                            }
                        }
                    }
                }
            }).ConfigureAwait(false);
        }

        // Success is reported whether or not nesting succeeded and whatever happened to individual
        // report files. stockPath is passed back unchanged in CallBackData.
        operationResult = new OperationResult()
        {
            OperationType = OperationType.Success,
            Message = StringConstant.MESSAGE_SAVE_SUCCESS,
            CallBackData = stockPath
        };

        return operationResult;
    }
}
