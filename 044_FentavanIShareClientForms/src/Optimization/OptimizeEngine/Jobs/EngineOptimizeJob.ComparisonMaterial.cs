/*
 * Builds an input job for the panel-saw optimizer from a stored cutting list, runs it, and checks
 * the resulting saw file. ComparisonMaterial reads the optimizer parameter set and import
 * settings, and collects the list's part rows. It loads the boards of each referenced material,
 * taking stock from the task's batch materials when the list came from a zipped CSV or a saw file,
 * and scores board priorities. It then maps the deserialized AutoPanelSizerSet onto the trim,
 * machine, rest, headcut, cost and optimization sections of a run. The assembled view model is
 * saved as JSON and passed to OptimizeFactory.Create; on success the saw file is signed, read into
 * the shared sawlines field using the encoding field, and given to AnalysisSaw, after which the
 * part count in PNL2List is compared with the list's.
 */
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;

using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System;
using Newtonsoft.Json;
using Quartz;
using System.Text;
using pelvoVan.Application.ViewModels;
using System.IO;
using ELTATO.DataSign;
using ELTATO.Helpers;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.Optimization;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.Materials;
using ELTATO;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{

    public partial class EngineOptimizeJob : IJob
    {
        /// <summary>
        /// Returns Success, Warning or Error in an OperationResult; failures and exceptions raised
        /// inside the try blocks are reported through it instead of being thrown to the caller.
        /// </summary>
        public async Task<OperationResult> ComparisonMaterial(Fentavan.Optimization.EngineCsvInformations.EngineCsvInformationDto csvInformation, Fentavan.Optimization.EngineSettings.OptimizationEngineSettingDto optimizeSettingDto)
        {
            // Stored in the shared encoding field so the saw file read after a successful run is
            // decoded as GB2312; it is set before any early return.
            encoding = Encoding.GetEncoding("GB2312");
            OperationResult apsResult = new OperationResult(OperationResultType.Success);
            // The optimize directory must be set and exist on disk; otherwise the method stops
            // with a Warning rather than an Error, before any service call. The saw output
            // directory is not checked here.
            if (string.IsNullOrEmpty(optimizeSettingDto.engineSetting.OptimizePath) || !DirectoryHelper.IsExistDirectory(optimizeSettingDto.engineSetting.OptimizePath))
            {
                apsResult.ResultType = OperationResultType.Warning;
                apsResult.Message = L["ProductionScheduling::NoOptimizePath"];
                return apsResult;
            }
            try
            {
                // The optimizer parameter set is looked up by the name stored on the list
                // (ImportPartOptParams) and only the first match is used; .Result waits for the
                // call synchronously inside this async method.
                var engineApsSetting = _engineApsParameterSettingsAppService.GetListAsync(new Fentavan.Optimization.EngineApsParameterSettings.GetEngineApsParameterSettingsInput
                {
                    ParameterName = csvInformation.ImportPartOptParams
                }).Result.Items.FirstOrDefault();
                // Without a parameter row, or with blank OptJson, there is nothing to deserialize
                // into AutoPanelSizerSet, so the method returns an Error.
                if (engineApsSetting == null || string.IsNullOrWhiteSpace(engineApsSetting.OptJson))
                {
                    apsResult.ResultType = OperationResultType.Error;
                    apsResult.Message = "优化参数或锯机参数丢失";
                    return apsResult;
                }
                AutoPanelSizerSet autoPanelSizerSet = JsonConvert.DeserializeObject<AutoPanelSizerSet>(engineApsSetting.OptJson);
                // The import file setting is chosen by the code stored in the deserialized
                // parameters; a missing setting is not an error.
                var importFileSettings = _importFileSettingAppService.GetListAsync(new Fentavan.Optimization.ImportFileSettings.GetImportFileSettingsInput
                {
                    ImportFileCode = autoPanelSizerSet.OptimizeImportParameter
                }).Result.Items.FirstOrDefault();
                if (importFileSettings != null)
                {

                    // Only when a setting is found is the shared _importFileSettingDetailDtos
                    // field replaced; otherwise it keeps whatever it held before this call.
                    _importFileSettingDetailDtos = await _importFileSettingDetailAppService.GetEngineListAsync(new Fentavan.Optimization.ImportFileSettingDetails.GetImportFileSettingDetailsInput
                    {
                        ImportFileSettingId = importFileSettings.Id
                    });
                }
                APSOptimizeParameterViewModel parameterViewModel = new APSOptimizeParameterViewModel();
                // The optimizer is set up from APS\bin under the application base directory, and
                // its saw file is named after the plan number inside the configured saw directory,
                // e.g. plan P001 gives <SawPath>\P001.saw; this path is read back after the run.
                parameterViewModel.Job.OptimizeSetupPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APS", "bin");
                parameterViewModel.Job.OutputSawPath = Path.Combine(optimizeSettingDto.engineSetting.SawPath, $"{ csvInformation.PlanNo}.saw");
                parameterViewModel.Job.IsOutputSaw = true;
                parameterViewModel.Job.MinuteTimeOut = optimizeSettingDto.engineSetting.OptimizeTimeoutPeriod;
                parameterViewModel.Job.RunName = csvInformation.PlanNo;
                // A keepFile.txt marker in APS\bin overrides the setting so input and output files
                // are kept; because IsOutputPatternPicture is the inverse of the delete flag,
                // pattern pictures are then turned on as well.
                if (FileHelper.IsExistFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APS", "bin", "keepFile.txt")))
                {
                    autoPanelSizerSet.EnableDeleteInputAndOutputFiles = false;
                }
                parameterViewModel.Job.EnableDeleteInputAndOutputFiles = autoPanelSizerSet.EnableDeleteInputAndOutputFiles;
                parameterViewModel.Job.IsOutputPatternPicture = !autoPanelSizerSet.EnableDeleteInputAndOutputFiles;
                // The job records both parameter-set names from the list: the optimizer set loaded
                // above and the saw set.
                parameterViewModel.Job.OptParameterSetName = csvInformation.ImportPartOptParams;
                parameterViewModel.Job.SawParameterSetName = csvInformation.ImportPartSawParams;
                List<pelvoVan.Application.Models.AutoPanelSizers.Data.Board> boards = new List<pelvoVan.Application.Models.AutoPanelSizers.Data.Board>();
                List<pelvoVan.Application.Models.AutoPanelSizers.Data.Part> Parts = new List<pelvoVan.Application.Models.AutoPanelSizers.Data.Part>();
                List<pelvoVan.Application.Models.AutoPanelSizers.Data.Material> materialList = new List<pelvoVan.Application.Models.AutoPanelSizers.Data.Material>();
                List<string> materials = new List<string>();
                // partQuantity is the part count expected in the result and is compared with the
                // saw output once the run succeeds.
                int partQuantity = 0;
                var csvGrids = await _engineCsvDetailPartsAppService.GetCsvDetailPartsAsync(csvInformation.Id);
                // Stops with an Error when the list has no rows or every row has Quantity 0; a
                // list with rows of quantity 3 and 0 passes.
                if(csvGrids.Count()==0|| (csvGrids.Count() > 0 && csvGrids.Count() == csvGrids.Where(x => x.Quantity == 0).Count()))
                {
                    apsResult.ResultType = OperationResultType.Error;
                    apsResult.Message = "此优化单没有工件或仅有超产工件，请检查料单！";
                    return apsResult;

                }
                // Only rows with a positive quantity and no over-production count toward the
                // expected total: rows (Quantity 3, OverQuantity 0), (2, 1) and (0, 0) give
                // partQuantity 3.
                var where = csvGrids.Where(x => x.Quantity > 0 && x.OverQuantity == 0);
                partQuantity = where.Sum(n => n.Quantity);
                // Collects each material code once, in order of first appearance.
                foreach (var ic in csvGrids)
                {
                    if (!materials.Contains(ic.MatCod))
                    {
                        materials.Add(ic.MatCod);
                    }
                }
                // Drops empty codes, null and the literal text "null" before the codes are used to
                // look up material records.
                materials= materials.Where(t => t != "" && t != null&&t!="null").Distinct().ToList();
                GetListMaterialInput getListMaterialInput = new GetListMaterialInput()
                {
                    materialsCodes= materials
                };
                var materialsAll = await _materialAppService.GetMaterialsAsync(getListMaterialInput);
                // boardPriorities is the priority later given to offcut boards: 1.9999 by default,
                // 0.0001 in Priority mode, and in Equal mode it is lowered to the smallest board
                // priority seen. It is declared outside the material loop, so in Equal mode the
                // minimum carries over from materials already processed.
                var prioritySet = autoPanelSizerSet.PrioritySetting;
                double boardPriorities = 1.9999;
                if (prioritySet.RestPriority == RestPriority.Priority)
                {
                    boardPriorities = 0.0001;
                }
                // Each material yields its boards (fetched by material id, at most 999) and, when
                // it has any board, one Material entry; a material without boards contributes
                // nothing.
                foreach (var materialChild in materialsAll)
                {
                    var boards1 = new List<BoardWithNavigationPropertiesDto>();
                    var boardList = await _boardAppService.GetListAsync(new Fentavan.Optimization.Boards.GetBoardsInput()
                    {
                        MaterialId = materialChild.Id,
                        MaxResultCount = 999
                    });
                    // Batch materials are queried by the task number, not the plan number, and
                    // capped at 999 rows; their MatCode is matched against trimmed board codes
                    // below.
                    var batchMaterials = await _engineOptimizationBatchMaterialsAppService.GetListAsync(new Fentavan.Optimization.EngineOptimizationBatchMaterials.GetEngineOptimizationBatchMaterialsInput()
                    {
                        PlanNo= csvInformation.TaskNo,
                        MaxResultCount = 999
                    });
                    // Price settings are loaded without a filter; only entries whose length and
                    // width equal a big board's are used below.
                    var priceSetting = await _enginePriceSettingsAppService.GetListAsync(new Fentavan.Optimization.EnginePriceSettings. GetEnginePriceSettingsInput()
                    {
                        MaxResultCount = 999
                    });
                    boards1.AddRange(boardList.Items);
                    // The Material navigation property of the first board supplies the code,
                    // thickness and starting book height for the whole material.
                    if (boards1.FirstOrDefault() != null)
                    {
                       
                        var Material = boards1.FirstOrDefault().Material;
                        // bookHeight starts from the material record and is overwritten by each
                        // matched batch row, so the last matched board in the list decides the
                        // book height written to the material.
                        double bookHeight= Material.MaterialsBookHeight;
                        foreach (var boardItem in boards1)
                        {

                            #region 优先级
                            // A priority is computed from the settings for every board when
                            // EnableType is All, or only for boards with no stored priority when
                            // it is NoPriority; otherwise the stored priority is kept.
                            if (prioritySet.EnableType == EnableType.All || (prioritySet.EnableType == EnableType.NoPriority && boardItem.Board.BoardsPriority == 0))
                            {
                                // Candidate settings must lie strictly below the board's length,
                                // width, cost and area (length × width / 1,000,000); among them
                                // the one with the lowest MinPrice wins.
                                var boardPrioritySet = prioritySet.BoardPriorityList.Where(d => d.MinLength < boardItem.Board.BoardsLength && d.MinWidth < boardItem.Board.BoardsWidth && d.MinPrice < boardItem.Board.BoardsCost && d.MinArea < (boardItem.Board.BoardsLength * boardItem.Board.BoardsWidth) / 1000000).OrderBy(n => n.MinPrice).FirstOrDefault();

                                if (boardPrioritySet != null)
                                {
                                    // Clamping writes into the shared setting object, so later
                                    // boards matching the same entry see the clamped value.
                                    if (boardPrioritySet.Priority < 0.0001)
                                    {
                                        boardPrioritySet.Priority = 0.0001;
                                    }

                                    // Maps a setting priority of 0.0001–100 onto 1–2, with higher
                                    // settings giving lower values: priority 20 gives 1 + 80/100 =
                                    // 1.8, priority 100 gives 1.0, and a priority of 0 is clamped
                                    // first and gives about 1.999999. Boards matching no setting
                                    // get 1.
                                    boardItem.Board.BoardsPriority = 1 + ((100 - boardPrioritySet.Priority) / 100);
                                }
                                else
                                {
                                    boardItem.Board.BoardsPriority = 1;
                                }
                            }
                            // A stored priority of 0, left on boards the rule above did not touch,
                            // is treated as 1 so none reaches the optimizer with zero.
                            if (boardItem.Board.BoardsPriority == 0)
                            {
                                boardItem.Board.BoardsPriority = 1;
                            }
                            // In Equal mode offcuts take the lowest priority among the boards,
                            // e.g. boards at 1.8 and 1.2 give boardPriorities 1.2.
                            if (prioritySet.RestPriority == RestPriority.Equal)
                            {
                                if (boardPriorities > boardItem.Board.BoardsPriority)
                                {
                                    boardPriorities = boardItem.Board.BoardsPriority;
                                }
                            }
                        }
                        #endregion
                        foreach (var boardItem in boards1)
                        {
                            // Boards without a material code are left out entirely.
                            if (boardItem.Board != null && !string.IsNullOrEmpty(boardItem.Board.BoardsMaterialCode))
                            {
                                pelvoVan.Application.Models.AutoPanelSizers.Data.Board board = new pelvoVan.Application.Models.AutoPanelSizers.Data.Board();
                                board.Priority = boardItem.Board.BoardsPriority;

                                // Batch branch: used when the list came from a CSV with a zip name
                                // or from a saw file, and the task has a batch row whose MatCode
                                // equals the trimmed board code; stock, size, grain, cost and book
                                // height then come from that row instead of the board record.
                                if (((csvInformation.FileName.EndsWith(".csv") && !string.IsNullOrEmpty(csvInformation.ZipName)) || csvInformation.FileName.EndsWith(".saw"))
                                    && batchMaterials.Items.Count > 0 && batchMaterials.Items.Where(x => x.MatCode == boardItem.Board.BoardsCode.Trim()).Count() > 0)
                                {
                                    EngineOptimizationBatchMaterialDto batchMaterials1 = batchMaterials.Items.Where(x => x.MatCode == boardItem.Board.BoardsCode.Trim()).FirstOrDefault();
                                    if (batchMaterials1 == null)
                                    {
                                        continue;
                                    }
                                    // Code and Id are the trimmed, upper-cased board code, while
                                    // MaterialId is only trimmed, like the codes used for
                                    // Material.Id and Part.MaterialId below.
                                    board.Code = boardItem.Board.BoardsCode.Trim().ToUpper();
                                    board.Id = boardItem.Board.BoardsCode.Trim().ToUpper();
                                    board.MaterialId = boardItem.Board.BoardsMaterialCode.Trim();
                                    board.QuantityStock = batchMaterials1.Quantity;
                                    bookHeight = batchMaterials1.MaterialsBookHeight;
                                    // Unlimited boards get a stock of 9999 in place of the batch
                                    // quantity.
                                    if(batchMaterials1.BoardsLimit==BoardsLimitType.Unlimited)
                                    {
                                        board.QuantityStock = 9999;

                                    }
                                    // Offcuts are skipped entirely in Discard mode; otherwise
                                    // their stock is the batch quantity minus what is already
                                    // allocated (5 − 2 = 3), and they take the shared offcut
                                    // priority instead of their own.
                                    if (boardItem.Board.BoardsType == BoardsType.OffcutMaterial)
                                    {
                                        if (prioritySet.RestPriority == RestPriority.Discard)
                                        {
                                            continue;
                                        }
                                        board.QuantityStock = batchMaterials1.Quantity - batchMaterials1.BoardsAllocationQuantity;
                                        board.Priority = boardPriorities;
                                        board.BoardType = pelvoVan.Application.Enums.BoardType.Offcut;
                                    }
                                    // Limit is the enum value cast to int; sizes and cost pass
                                    // through FormatHelper from their string form.
                                    board.Limit = (int)batchMaterials1.BoardsLimit;
                                    board.Length = FormatHelper.FormatDouble(batchMaterials1.BoardsLength.ToString());
                                    board.Width = FormatHelper.FormatDouble(batchMaterials1.BoardsWidth.ToString());
                                    board.GrainType = (pelvoVan.Application.Enums.GrainType)batchMaterials1.BoardsGrain;
                                    board.Cost = FormatHelper.FormatDouble(batchMaterials1.BoardsCost.ToString());
                                    // For big boards the cost is replaced by the price setting
                                    // with exactly the same length and width, but only when the
                                    // engine settings field (_optimizationEngineSettingsDto, not
                                    // the parameter) enables big-board costing.
                                    if (boardItem.Board.BoardsType == BoardsType.Big && _optimizationEngineSettingsDto != null && _optimizationEngineSettingsDto.IsSetBigboardCost && priceSetting.Items.Count() > 0 && priceSetting.Items.Where(x => x.Length == batchMaterials1.BoardsLength && x.Width == batchMaterials1.BoardsWidth).Count() > 0)
                                    {
                                        board.Cost = Convert.ToDouble(priceSetting.Items.Where(x => x.Length == batchMaterials1.BoardsLength && x.Width == batchMaterials1.BoardsWidth).FirstOrDefault().PriceSetting);
                                    }
                                    board.Information = batchMaterials1.MatInformation;

                                }
                                else
                                {
                                    // Stock branch: if the task has batch rows but none matches
                                    // this board, the board is skipped; with no batch rows at all,
                                    // every board falls back to its own record.
                                    var batchMaterials1 = batchMaterials.Items.Where(x => x.MatCode == boardItem.Board.BoardsCode.Trim()).FirstOrDefault();
                                    if (batchMaterials.Items.Count > 0 && batchMaterials1 == null)
                                    {
                                        continue;
                                    }
                                    board.Code = boardItem.Board.BoardsCode.Trim().ToUpper();
                                    board.Id = boardItem.Board.BoardsCode.Trim().ToUpper();
                                    board.MaterialId = boardItem.Board.BoardsMaterialCode.Trim();
                                    // Stock quantity comes from the board record; Unlimited
                                    // replaces it with 9999.
                                    board.QuantityStock = Convert.ToInt32(boardItem.Board.BoardsStockQuantity);
                                    if (boardItem.Board.BoardsLimit == BoardsLimitType.Unlimited)
                                    {
                                        board.QuantityStock = 9999;
                                    }
                                    // A matching batch row, when present, still supplies the book
                                    // height even though this branch takes everything else from
                                    // the board record.
                                    if (batchMaterials1 != null)
                                    {
                                        bookHeight = batchMaterials1.MaterialsBookHeight;
                                    }
                                    // Offcuts are skipped in Discard mode; otherwise the allocated
                                    // quantity is subtracted from stock (an Unlimited offcut gets
                                    // 9999 minus the allocation), a matching batch row replaces
                                    // that with its own quantity minus allocation and marks the
                                    // board as Offcut, and a result below 1 drops the board.
                                    if (boardItem.Board.BoardsType == BoardsType.OffcutMaterial)
                                    {
                                        if (prioritySet.RestPriority == RestPriority.Discard)
                                        {
                                            continue;
                                        }

                                        board.QuantityStock = board.QuantityStock - boardItem.Board.BoardsAllocationQuantity;
                                        board.Priority = boardPriorities;
                                        if (batchMaterials1 != null)
                                        {
                                            board.BoardType = pelvoVan.Application.Enums.BoardType.Offcut;
                                            board.QuantityStock = batchMaterials1.Quantity - batchMaterials1.BoardsAllocationQuantity;
                                        }
                                        if (board.QuantityStock < 1)
                                        {
                                            continue;
                                        }
                                    }
                                    // Size, grain, limit and cost come from the board record here;
                                    // the same exact-size price override as in the batch branch
                                    // applies to big boards.
                                    board.Limit = (int)boardItem.Board.BoardsLimit;
                                    board.Length = FormatHelper.FormatDouble(boardItem.Board.BoardsLength.ToString());
                                    board.Width = FormatHelper.FormatDouble(boardItem.Board.BoardsWidth.ToString());
                                    board.GrainType = (pelvoVan.Application.Enums.GrainType)boardItem.Board.BoardsGrain;
                                    board.Cost = FormatHelper.FormatDouble(boardItem.Board.BoardsCost.ToString());
                                    if (boardItem.Board.BoardsType == BoardsType.Big && _optimizationEngineSettingsDto != null && _optimizationEngineSettingsDto.IsSetBigboardCost && priceSetting.Items.Count() > 0 && priceSetting.Items.Where(x => x.Length == boardItem.Board.BoardsLength && x.Width == boardItem.Board.BoardsWidth).Count() > 0)
                                    {
                                        board.Cost = Convert.ToDouble(priceSetting.Items.Where(x => x.Length == boardItem.Board.BoardsLength && x.Width == boardItem.Board.BoardsWidth).FirstOrDefault().PriceSetting);
                                    }
                                    board.Information = boardItem.Board.BoardsInformation;



                                }
                                // Only boards with stock above zero are sent, so a batch row with
                                // quantity 0 removes its board.
                                if (board.QuantityStock > 0)
                                {
                                    boards.Add(board);
                                }
                            }
                        }
                        // One Material entry is added for each material that had boards, even if
                        // every board was skipped above; thickness and book height come from the
                        // material, with WarnIfExceeded as the book-height mode.
                        pelvoVan.Application.Models.AutoPanelSizers.Data.Material material = new pelvoVan.Application.Models.AutoPanelSizers.Data.Material();
                        material.Code = Material.MaterialsCode.Trim();
                        material.Id = Material.MaterialsCode.Trim();
                        material.Information = "";
                        material.MaterialDependingBookHeight.BookHeights.LimitedBookHeight = bookHeight;
                        material.MaterialDependingBookHeight.BookHeights.Mode = pelvoVan.Application.Enums.BookHeightMode.WarnIfExceeded;
                        material.Thickness = Convert.ToDouble(Material.MaterialsThickness);
                        materialList.Add(material);
                    }
                }
                // Parts are sent in SequenceNo order.
                var csvDetails = csvGrids;
                //按序号排序
                csvGrids = csvDetails.OrderBy(n => n.SequenceNo).ToList();
                // With filling enabled, rows with zero quantity or any over-production are
                // dropped; without it, every row is sent, including those with Quantity 0.
                if (optimizeSettingDto.engineFillSettingDto.IsFill)
                {
                    csvGrids = csvGrids.Where(x => x.OverQuantity == 0 && x.Quantity > 0).ToList();

                }
                csvGrids.ForEach(n =>
                {

                    // Each row becomes one part whose Code and Id are the trimmed part code and
                    // whose MaterialId is the trimmed material code; the decoding text, with
                    // single quotes removed, goes in as a tag.
                    pelvoVan.Application.Models.AutoPanelSizers.Data.Part part = new pelvoVan.Application.Models.AutoPanelSizers.Data.Part();
                    part.Code = n.PartCod.Trim();
                    part.Id = n.PartCod.Trim();
                    part.Length = FormatHelper.FormatDouble(n.Length.ToString());
                    part.Width = FormatHelper.FormatDouble(n.Width.ToString());
                    part.GrainType = (pelvoVan.Application.Enums.GrainType)n.Grain;
                    part.MaterialId = n.MatCod.Trim();
                    part.QuantityRequired = n.Quantity;
                    part.Tags.Tag.Add(n.PartDecoding.Replace("'", "").Trim());
                    part.TargetStackNo = n.TargetStackNo;
                    Parts.Add(part);
                });
                parameterViewModel.JobDetail.Boards = boards;
                parameterViewModel.JobDetail.Parts = Parts;
                parameterViewModel.JobDetail.Materials = materialList;
                parameterViewModel.JobDetail.Id = csvInformation.PlanNo;
                // These trim values are copied before the uniform-trim overrides further down, so
                // SawMaterialConfiguration and the Job trimming fields keep the configured stage-1
                // and stage-2 trims even when a uniform trim is enabled.
                parameterViewModel.SawMaterialConfiguration.TrimRipCutsFront = autoPanelSizerSet.TrimStage1Front;
                parameterViewModel.SawMaterialConfiguration.TrimRipCutsBack = autoPanelSizerSet.TrimStage1Back;
                parameterViewModel.SawMaterialConfiguration.TrimRecutsFront = autoPanelSizerSet.TrimStage2Front;
                parameterViewModel.SawMaterialConfiguration.TrimRecutsBack = autoPanelSizerSet.TrimStage2Back;
                parameterViewModel.SawMaterialConfiguration.MaxBookHeight = autoPanelSizerSet.MaxBookHeight;
                parameterViewModel.Job.EnableRecutLeft = autoPanelSizerSet.IsSawCuttingStripsleft;
                parameterViewModel.Job.EnableLastStripAtTheTop = autoPanelSizerSet.IsTheLastStripTop;
                parameterViewModel.Job.EnableHeadcutOptimization = autoPanelSizerSet.IsTruncatedOptimization;
                parameterViewModel.Job.EnableRestMasterialFirst = autoPanelSizerSet.IsRankedBeforeMaterials;
                parameterViewModel.Job.EnablePatternRotation = autoPanelSizerSet.EnablePatternRotation;
                parameterViewModel.Job.EnableCrossCuttingOptions = autoPanelSizerSet.EnableCrossCuttingOptions;
                parameterViewModel.Job.RemainingPrefix = autoPanelSizerSet.RemainingPrefix;
                parameterViewModel.Job.RemainingAttributeType = (int)autoPanelSizerSet.RemainingAttribute;
                parameterViewModel.Job.EnableOutputSingleCyclePattern = autoPanelSizerSet.EnableOutputSingleCyclePattern;
                // VariableCuts is 1 when either uniform-trim flag is set, otherwise 0.
                parameterViewModel.Job.VariableCuts=autoPanelSizerSet.GetTrimminStage1 || autoPanelSizerSet.GetTrimminStage2?1:0;
                // Bottom and top come from stage-1 front and back; left and right come from
                // stage-2 back and front, in that crossed order.
                parameterViewModel.Job.TrimmingBottom= FormatHelper.FormatDecimal(autoPanelSizerSet.TrimStage1Front.ToString());
                parameterViewModel.Job.TrimmingTop= FormatHelper.FormatDecimal(autoPanelSizerSet.TrimStage1Back.ToString());
                parameterViewModel.Job.TrimmingLeft= FormatHelper.FormatDecimal(autoPanelSizerSet.TrimStage2Back.ToString());
                parameterViewModel.Job.TrimmingRight= FormatHelper.FormatDecimal(autoPanelSizerSet.TrimStage2Front.ToString());
               
                // When enabled, one uniform value replaces both front and back trims of that
                // stage; this must run before the trim sizes are built below, which read the
                // replaced values.
                if (autoPanelSizerSet.GetTrimminStage1)
                {
                    autoPanelSizerSet.TrimStage1Front = autoPanelSizerSet.TrimminStage1;
                    autoPanelSizerSet.TrimStage1Back = autoPanelSizerSet.TrimminStage1;
                }
                if (autoPanelSizerSet.GetTrimminStage2)
                {
                    autoPanelSizerSet.TrimStage2Front = autoPanelSizerSet.TrimminStage2;
                    autoPanelSizerSet.TrimStage2Back = autoPanelSizerSet.TrimminStage2;
                }
                pelvoVan.Application.Models.Request.Trim trim = new pelvoVan.Application.Models.Request.Trim();
                pelvoVan.Application.Models.Request.Headcut headcut = new pelvoVan.Application.Models.Request.Headcut();
                pelvoVan.Application.Models.Request.Machine machine = new pelvoVan.Application.Models.Request.Machine();
                pelvoVan.Application.Models.Request.Costs costs = new pelvoVan.Application.Models.Request.Costs();
                pelvoVan.Application.Models.Request.Optimization optimization = new pelvoVan.Application.Models.Request.Optimization();
                pelvoVan.Application.Models.Request.RestHandling restHandling = new pelvoVan.Application.Models.Request.RestHandling();
                pelvoVan.Application.Models.AutoPanelSizers.Request.Output output = new pelvoVan.Application.Models.AutoPanelSizers.Request.Output();
                pelvoVan.Application.Models.Request.Run run = new pelvoVan.Application.Models.Request.Run();
                // Eight trim sizes go into the run: front and back for stages 1 to 3, then two
                // stage-2 entries marked main that carry the truncated-trim and headcut-back
                // values.
                trim.Sizes.Add(new pelvoVan.Application.Models.Request.Size()
                {
                    TrimPosition = pelvoVan.Application.Enums.TrimPosition.front,
                    TrimStage = "1",
                    Value = autoPanelSizerSet.TrimStage1Front
                });
                trim.Sizes.Add(new pelvoVan.Application.Models.Request.Size()
                {
                    TrimPosition = pelvoVan.Application.Enums.TrimPosition.back,
                    TrimStage = "1",
                    Value = autoPanelSizerSet.TrimStage1Back
                });
                trim.Sizes.Add(new pelvoVan.Application.Models.Request.Size()
                {
                    TrimPosition = pelvoVan.Application.Enums.TrimPosition.front,
                    TrimStage = "2",
                    Value = autoPanelSizerSet.TrimStage2Front
                });
                trim.Sizes.Add(new pelvoVan.Application.Models.Request.Size()
                {
                    TrimPosition = pelvoVan.Application.Enums.TrimPosition.back,
                    TrimStage = "2",
                    Value = autoPanelSizerSet.TrimStage2Back
                });
                trim.Sizes.Add(new pelvoVan.Application.Models.Request.Size()
                {
                    TrimPosition = pelvoVan.Application.Enums.TrimPosition.front,
                    TrimStage = "3",
                    Value = autoPanelSizerSet.TrimStage3Front
                });
                trim.Sizes.Add(new pelvoVan.Application.Models.Request.Size()
                {
                    TrimPosition = pelvoVan.Application.Enums.TrimPosition.back,
                    TrimStage = "3",
                    Value = autoPanelSizerSet.TrimStage3Back
                });
                trim.Sizes.Add(new pelvoVan.Application.Models.Request.Size()
                {
                    TrimPosition = pelvoVan.Application.Enums.TrimPosition.front,
                    TrimStage = "2",
                    TrimType = "main",
                    Value = autoPanelSizerSet.TruncatedTrimming
                });
                trim.Sizes.Add(new pelvoVan.Application.Models.Request.Size()
                {
                    TrimPosition = pelvoVan.Application.Enums.TrimPosition.back,
                    TrimStage = "2",
                    TrimType = "main",
                    Value = autoPanelSizerSet.TrimHeadcutsBack
                });
                // Stage 1 uses the rip-cut kerf and stages 2 and 3 the cross-cut kerf; all three
                // stages share one PenultimateDistance.
                machine.FirstShiftDirection = autoPanelSizerSet.FirstShiftDirection;
                machine.MaxStages = autoPanelSizerSet.MaxStages;
                machine.Stage1.BladeKerf = autoPanelSizerSet.RipCut;
                machine.Stage2.BladeKerf = autoPanelSizerSet.CrossCut;
                machine.Stage3.BladeKerf = autoPanelSizerSet.CrossCut;
                machine.Stage1.MaxCut = autoPanelSizerSet.MaxCut1;
                machine.Stage1.MaxShift = autoPanelSizerSet.MaxShift1;
                machine.Stage1.MinCut = autoPanelSizerSet.MinCut1;
                machine.Stage1.MinShift = autoPanelSizerSet.MinShift1;
                machine.Stage1.PenultimateDistance = autoPanelSizerSet.PenultimateDistance;
                machine.Stage2.MinShift = autoPanelSizerSet.MinShift2;
                machine.Stage2.PenultimateDistance = autoPanelSizerSet.PenultimateDistance;
                machine.Stage3.MinShift = autoPanelSizerSet.MinShift3;
                machine.Stage3.PenultimateDistance = autoPanelSizerSet.PenultimateDistance;
                machine.Stage3.MinCut = autoPanelSizerSet.MinCut3;
                machine.Stage3.Type = autoPanelSizerSet.Stage3Type;
                // The PartDefinesStrip setting is sent inverted.
                machine.Stage3.PartDefinesStrip = !autoPanelSizerSet.PartDefinesStrip;
                // AllowRest drives both stage flags; when it is false, rest production is also set
                // to Forbid, and when true the AllowRest field keeps the request model's own
                // default.
                restHandling.RestProduction.AllowRestStage2 = autoPanelSizerSet.AllowRest;
                restHandling.RestProduction.AllowRestStage3 = autoPanelSizerSet.AllowRest;
               
                if (!autoPanelSizerSet.AllowRest)
                {

                    restHandling.RestProduction.AllowRest = pelvoVan.Application.Enums.AllowRest.Forbid;
                }
                restHandling.RestProduction.MaxShift = autoPanelSizerSet.MaxShift;
                restHandling.RestProduction.MinCut = autoPanelSizerSet.MinCut;
                restHandling.RestProduction.MinLength = autoPanelSizerSet.MinLength;
                restHandling.RestProduction.MinSurface = autoPanelSizerSet.MinSurface;
                restHandling.RestProduction.MinWidth = autoPanelSizerSet.MinWidth;
                restHandling.RestProduction.AbsolutePenalty = autoPanelSizerSet.AbsolutePenalty;
                restHandling.RestProduction.RelativePenalty = autoPanelSizerSet.RelativePenalty;
                // An OptionalFactor of exactly 0.11 replaces both configured penalties with 50.
                if (autoPanelSizerSet.OptionalFactor == 0.11)
                {
                    restHandling.RestProduction.AbsolutePenalty = 50;
                    restHandling.RestProduction.RelativePenalty = 50;
                }
                restHandling.RestUsage.AbsoluteBonus = autoPanelSizerSet.AbsoluteBonus;
                restHandling.RestUsage.RelativeBonus = autoPanelSizerSet.RelativeBonus;
                headcut.AllowHeadcut = autoPanelSizerSet.AllowHeadcut;
                // The headcut first-shift direction is fixed to FindBestConfiguration, unlike the
                // machine's, which comes from the settings.
                headcut.FirstShiftDirection = pelvoVan.Application.Enums.FirstShiftDirection.FindBestConfiguration;

                headcut.MaxNumHeadSections = autoPanelSizerSet.MaxNumHeadSections;
                headcut.MinHeadSize = autoPanelSizerSet.MinHeadSize;
                headcut.MinMainSize = autoPanelSizerSet.MinMainSize;
                headcut.MinMainSizeWithoutWaste = autoPanelSizerSet.MinMainSizeWithoutWaste;
                costs.CutLength.Value = autoPanelSizerSet.CutLength;
                costs.Headcut.Value = autoPanelSizerSet.Headcut;
                costs.Loading = autoPanelSizerSet.Loading;
                costs.OptionalFactor = autoPanelSizerSet.OptionalFactor;
                // The saw configuration's usable-offcut minimums reuse the rest-production
                // MinLength, MinWidth and MinSurface.
                parameterViewModel.SawMaterialConfiguration.RipCut = autoPanelSizerSet.RipCut;
                parameterViewModel.SawMaterialConfiguration.CrossCut = autoPanelSizerSet.CrossCut;
                parameterViewModel.SawMaterialConfiguration.MinLengthUsableOffcuts = autoPanelSizerSet.MinLength;
                parameterViewModel.SawMaterialConfiguration.MinWidthUsableOffcuts = autoPanelSizerSet.MinWidth;
                parameterViewModel.SawMaterialConfiguration.MinAreaUsableOffcuts = autoPanelSizerSet.MinSurface;
                optimization.MaxNumIterations = autoPanelSizerSet.MaxNumIterations;
                optimization.Seed = autoPanelSizerSet.OptimizationSeed;
                // The time limit is the smaller of the job timeout and the configured TimeLimit,
                // multiplied by 60: a timeout of 10 with TimeLimit "5" gives "300". A TimeLimit
                // that double.Parse rejects throws, and the outer catch returns it as an Error.
                optimization.TimeLimit = (Math.Min(parameterViewModel.Job.MinuteTimeOut, double.Parse(autoPanelSizerSet.TimeLimit)) * 60).ToString();
                // 排序 - rip - 方向
                output.SortStage1.ShiftDirection = autoPanelSizerSet.ShiftDirection;
                trim.Reducible = autoPanelSizerSet.Reducible;
                trim.Stage3TrimOmittable = false;
                trim.ForceFullTrimSmallParts = true;
                // The run is identified by the list's Id and named by its plan number, like
                // JobDetail.Id and RunName.
                run.Id = csvInformation.Id.ToString();
                run.Name = csvInformation.PlanNo;
                run.Trim = trim;
                run.Headcut = headcut;
                run.Machine = machine;
                run.Costs = costs;
                run.Optimization = optimization;
                run.RestHandling = restHandling;
                run.Output = output;
                parameterViewModel.Job.Run = run;
                // Runs after the big-board price override, so only boards still at cost 0, offcuts
                // included, take the uniform UnitePrice.
                foreach (var bo in parameterViewModel.JobDetail.Boards)
                {
                    if (bo.Cost == 0)
                    {
                        bo.Cost = autoPanelSizerSet.UnitePrice;
                    }
                }
                try
                {
                    // The full view model is saved as APS\bin\JSON\<RunName>.json before the run,
                    // so the input stays on disk even if the optimizer fails.
                    string jsonPath = Path.Combine(parameterViewModel.Job.OptimizeSetupPath, "JSON");
                    DirectoryHelper.CreateDirectory(jsonPath);
                    FileHelper.WriteFile(JsonConvert.SerializeObject(parameterViewModel), Path.Combine(jsonPath, $"{parameterViewModel.Job.RunName}.json"));
                    // The optimizer runs synchronously here; its result type, message and data
                    // become this method's result.
                    var op = ELTATO.DataTransform.OptimizeFactory.Create(parameterViewModel);
                    apsResult.ResultType = op.ResultType;
                    apsResult.Message = op.Message;
                    apsResult.Data = op.Data;
                    if (apsResult.ResultType == OperationResultType.Success)
                    {
                        // Only after a successful run is the saw file signed, read line by line
                        // into the shared sawlines field with the GB2312 encoding, and handed to
                        // AnalysisSaw; PNL2List is read only after that call.
                        DataSignFactory.SignSawFile(parameterViewModel.Job.OutputSawPath, false, false);
                        FillHelper.ReadAllLines(parameterViewModel.Job.OutputSawPath, out sawlines, encoding);
                        AnalysisSaw(sawlines);

                        // An expected count of 0 skips the check. Otherwise the sixth
                        // comma-separated field of each PNL2List entry is summed, skipping entries
                        // whose field is "0"; a total that differs from partQuantity turns the
                        // result into an Error naming both counts.
                        if (partQuantity != 0)
                        {
                            if (partQuantity != PNL2List.Where(x => x.Split(',')[5] != "0").Select(x => Convert.ToInt32(x.Split(',')[5])).Sum())
                            {
                                apsResult.ResultType = OperationResultType.Error;
                                apsResult.Message = $"优化前和优化后工件数量验证不一致优化前{partQuantity}， 优化后{PNL2List.Where(x => x.Split(',')[5] != "0").Select(x => Convert.ToInt32(x.Split(',')[5])).Sum()}";
                                return apsResult;
                            }
                        }
                    }
                    return apsResult;
                }
                catch (Exception ex)
                {
                    // The inner catch covers writing the JSON, the optimizer run and reading the
                    // saw file.
                    apsResult.ResultType = OperationResultType.Error;
                    apsResult.Message = ex.Message;
                    return apsResult;
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers the settings and data lookups and the building of the
                // job, such as a failing deserialize or TimeLimit parse.
                apsResult.ResultType = OperationResultType.Error;
                apsResult.Message = ex.Message;
                return apsResult;
            }
        }
    }
}
