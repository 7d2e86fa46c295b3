/*
 * Runs a nesting pass for a batch of parts against offcut stock and records what it consumed in
 * the local database. It checks the offcut settings and part sizes, then builds a candidate board
 * list: regular boards plus offcuts, optionally cut down to the largest offcuts. It passes parts
 * and boards to the CutNestSaw engine and logs both inputs to text files first. Afterwards it
 * inserts any board and material rows the engine used but the database lacks, through the supplied
 * AccessDapper connection. Early rejections come back as ValidError on the OperationResult.
 */
using Dapper;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.DataCutting;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Newtonsoft.Json;
using NestingLibPort.Model;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Fentavan.Package.PackageDetails;
using Fentavan.Warehouse.Storehouse;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraSpellChecker.Parser;
using Volo.Abp.Identity;
using System.IO;
using BoardEntity = Fentavan.DataCutting.iCuttingNestSaw.Model.BoardEntity;
using PartEntity = Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity;
using SawNestConfig = Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// Mutates the caller's part DTOs (Matgrid) before mapping them. A null factoryModel is
        /// sent to the board and storehouse services as an empty factory code. The db connection is
        /// only written to after the engine returns.
        /// </summary>
        public async Task<OperationResult> OptimizationByOffCutList(List<Fentavan.ProductionScheduling.ProductionBatchDetailParts.ProductionBatchDetailPartDto> productionBatchDetailPartList, string planNo, ELTATO.Data.AccessDapper db, Fentavan.SplitOrder.Factorys.FactoryDto factoryModel = null)
        {
            // Starts as Success and is only downgraded by the validation branches, so a run that
            // reaches the end without rejection reports Success.
            OperationResult result = new OperationResult(OperationResultType.Success);

            // 获取优化设置，用于后续的优化指令生成
            var offCutOptimizationSettingDto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();

            // Without offcut settings nothing else can be configured (edges, saw radius, offcut
            // size, max use count), so the method stops before touching parts or boards.
            if (offCutOptimizationSettingDto == null)
            {
                result.ResultType = OperationResultType.ValidError;
                result.Message = $"{L["Optimization::OffCutOptimizationSettings:NoOffCutOptimizationSetting"]}";
                return result; // 如果没有优化设置，直接返回错误结果
            }

            List<PartEntity> partList = new List<PartEntity>();
            string boardList = string.Empty;
            foreach (var part in productionBatchDetailPartList)
            {
                // Writes "0" back into the caller's DTO when Matgrid is empty, so the mapped
                // PartEntity carries "0" rather than an empty value.
                part.Matgrid = string.IsNullOrEmpty(part.Matgrid) ? "0" : part.Matgrid;
                var sawNestConfig = _objectMapper.Map<ProductionBatchDetailPartDto, PartEntity>(part);
                // Material names are upper-cased and stripped of spaces, and boards get the same
                // treatment later, so "mdf 18" on a part matches "MDF 18" on a board as "MDF18".
                sawNestConfig.MatName = part.Matid.ToUpper().Replace(" ", "");
                partList.Add(sawNestConfig);
            }

            // Length is checked before width, so when some parts fail both checks only the length
            // error is returned. Each bad part adds "Barcode-DetailName ，" to the message.
            var lengthData = partList.Where(t => t.Cleng <= 0).ToList();
            var widthData = partList.Where(t => t.CWidth <= 0).ToList();
            string str = string.Empty;
            if (lengthData.Count > 0)
            {
                foreach (var item in lengthData)
                {
                    str += item.Barcode + "-" + item.DetailName + " ，";
                }
                result.ResultType = OperationResultType.ValidError;
                result.Message = string.Format(L["Optimization::CheckOptimizePartLengthData"], str) ?? "";

                return result; // 如果配件长度数据无效，直接返回错误结果
            }
            else if (widthData.Count > 0)
            {
                foreach (var item in widthData)
                {
                    str += item.Barcode + "-" + item.DetailName + " ，";
                }
                result.ResultType = OperationResultType.ValidError;
                result.Message = string.Format(L["Optimization::CheckOptimizePartWidthData"], str) ?? "";
                return result; // 如果配件宽度数据无效，直接返回错误结果
            }

            List<BoardWithNavigationPropertiesDto> boardDatas = new List<BoardWithNavigationPropertiesDto>();
            // The warehouse licence decides the board source: licensed runs restrict boards to
            // those in optimization-enabled storehouses, and unlicensed runs take the service's
            // board list as is.
            if (await _licenseVersionsAppService.CheckLicenseAsync("Warehouse.Storehouses"))
            {
                List<BoardWithNavigationPropertiesDto> warehouseBoards = new List<BoardWithNavigationPropertiesDto>();

                // 获取仓库板材数据
                var storehouseForCode = await _storehouseAppService.GetEnableOptimizationStorehouseByCodeAsync(new GetStorehouseInput { FCode = factoryModel == null ? "" : factoryModel.FCode });
                // With no matching storehouse, boardDatas stays empty and boardList stays empty,
                // which ends in the PreliminaryNotOffcut error at the bottom.
                if (storehouseForCode.Count > 0)
                {
                    var boards = await _boardAppService.GetOffcutByBinCodesDataAsync(new OffcutByBinCodeDataDto { BinCodes = storehouseForCode.Select(t => t.Code).ToList() });

                    boardDatas = boards;
                }

                if (boardDatas.Count > 0)
                {
                    var boards = new List<BoardsViewModel>();
                    var boardMatIds = await _boardAppService.UseBoardsAsync(new UseBoardsDto
                    {
                        MatIds = productionBatchDetailPartList.Select(t => t.Matid).Distinct().ToList(),
                        FCode = factoryModel == null ? "" : factoryModel.FCode
                    });

                    var boardList1 = JsonConvert.DeserializeObject<List<BoardsViewModel>>(boardMatIds);

                    // Keeps only the boards from the material lookup whose code is among the
                    // storehouse boards found above.
                    foreach (var board in boardList1)
                    {
                        if (boardDatas.FirstOrDefault(t => t.Board.BoardsCode == board.BoardsCode) != null)
                        {
                            boards.Add(board);
                        }
                    }
                    // Regular boards (type 0) are appended on top of the matched ones.
                    boards.AddRange(boardList1.Where(t => t.BoardsType == 0).ToList());
                    boardList = JsonConvert.SerializeObject(boards);
                    boards = null;
                }
            }
            else
            {
                // Unlicensed path: the JSON from the material lookup is used directly, with no
                // storehouse filtering.
                var boardMatIds = await _boardAppService.UseBoardsAsync(new UseBoardsDto
                {
                    MatIds = productionBatchDetailPartList.Select(t => t.Matid).Distinct().ToList(),
                    FCode = factoryModel == null ? "" : factoryModel.FCode
                });
                boardList = boardMatIds;
            }


            if (!string.IsNullOrEmpty(boardList))
            {
                // 转为网络板材实体
                var boardiCuttngNestList = new List<BoardEntity>();
                _jsonSerializer.Serialize(partList, indented: true);
                var boardData = JsonConvert.DeserializeObject<List<BoardsViewModel>>(boardList);
                var boardDataList = boardData.Where(t => t.BoardsType == 0).ToList();
                // The run needs at least one offcut (type 1) board; regular boards alone are
                // rejected.
                if (boardData.Where(t => t.BoardsType == 1).Count() == 0)
                {
                    result.ResultType = OperationResultType.ValidError;
                    result.Message = (string)L["Optimization::PreliminaryNotOffcut"];
                    return result; // 如果没有余料版材数据，直接返回错误结果
                }
                var offcutBoardDatas = boardData.Where(t => t.BoardsType == 1).ToList(); // 过滤出余料版材数据
                var offcutMaxUseCount = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OffcutMaxUseCount;
                // When the setting is positive, all regular boards are kept first and only the N
                // largest offcuts by area follow. Example: offcuts 2000×600 (1,200,000) and
                // 1000×500 (500,000) with N = 1 keep just the first. Zero or negative keeps every
                // offcut.
                if (offcutMaxUseCount > 0)
                {
                    // 优先使用正常的板材，然后再使用余料的板材，余料的板材取最大的数量
                    foreach (var item in boardData)
                    {
                        // Area is filled for every board, but only the offcuts are sorted by it.
                        item.OffcutArea = item.BoardsLength * item.BoardsWidth;
                    }
                    boardData = boardDataList.Concat(offcutBoardDatas.OrderByDescending(t => t.OffcutArea).Take(offcutMaxUseCount)).ToList();
                }
                else
                {
                    boardData = boardDataList.Concat(offcutBoardDatas).ToList();
                }

                boardiCuttngNestList = _objectMapper.Map<List<BoardsViewModel>, List<BoardEntity>>(boardData);
                foreach (var board in boardiCuttngNestList)
                {
                    board.MatName = board.MatName.ToUpper().Replace(" ", "");
                    // Each board gets the same four edge trims from the offcut arithmetic
                    // settings, whatever its type.
                    board.BlockEdgButton = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardBottomEdge;
                    board.BlockEdgLeft = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardLeftEdge;
                    board.BlockEdgRight = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardRightEdge;
                    board.BlockEdgTop = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardTopEdge;

                }
                _jsonSerializer.Serialize(boardiCuttngNestList, indented: true);

                // 余料切割，刀口设置值。
                var offCutSize = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.OffCutSize;
                // OffCutSize is expected as "length*width", and an empty value or one without '*'
                // becomes "0*0". Both halves go through Convert.ToDecimal, so a value such as
                // "600*" splits into "600" and "", and the empty half throws.
                if (string.IsNullOrEmpty(offCutSize) || !offCutSize.Contains('*'))
                {
                    offCutSize = "0*0";
                }
                var size = offCutSize.Split('*');

                var optConfig = new SawNestConfig();
                // LoopCount and Margin are fixed here rather than read from settings; only the saw
                // radius comes from the settings.
                optConfig.LoopCount = 7;
                optConfig.Margin = 0;
                optConfig.sawRadius = Convert.ToDecimal(offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.SawRadius);

                string _ptz = planNo;


                var cns = CutNestSaw.GetInstance();
                var pStrInit = _jsonSerializer.Serialize(partList, indented: true);
                var bStrInit = _jsonSerializer.Serialize(boardiCuttngNestList, indented: true);



                // The pre-optimization part and board JSON are written to files named after
                // planNo, so rerunning the same plan overwrites them.
                if (!Directory.Exists(cutNestSawLogDir))
                {
                    Directory.CreateDirectory(cutNestSawLogDir);
                }

                // 使用 Path.Combine 确保路径安全
                File.WriteAllText(Path.Combine(cutNestSawLogDir, planNo + "Part-预优化.txt"), pStrInit);
                File.WriteAllText(Path.Combine(cutNestSawLogDir, planNo + "Board-预优化.txt"), bStrInit);

                // Result dictionary keys are treated below as material codes, and each value holds
                // one entry per board sheet the engine used.
                var list = cns.CuttingNestEntitiesResult(partList, boardiCuttngNestList, _ptz, optConfig, Convert.ToDecimal(size[0]), Convert.ToDecimal(size[1]));
                var displayResult = list.ResultEitiesDic.Select(s => s.Value.Select(k =>
                    new BoardBolckSizeViewModel()
                    {
                        BolckSizes = k.partMerge.bolckSizes,
                        BoardEntity = k.BoardEntity
                    }));

                // Per material, a sequence of BoardIDs with one entry per sheet used, so how often
                // an ID repeats is how many sheets of that board are needed.
                var allmat = list.ResultEitiesDic.Values.Select(t => t.Select(s => s.BoardEntity).Select(k => k.BoardID)).Select(t => t.Select(k => k));

                foreach (var item in allmat)
                {
                    var mats = item.ToList().Distinct().ToList();
                    foreach (var boardId in mats)
                    {
                        // Counts sheets of this board within the material. Example: IDs [A, A, B]
                        // give A → 2 and B → 1.
                        var matCount = item.Where(t => t == boardId && t != "").Count();
                        if (string.IsNullOrEmpty(boardId))
                        {
                            continue;
                        }
                        // Board IDs are parsed as GUIDs, and Guid.Parse throws on any non-empty ID
                        // that isn't one.
                        var boardDto = await _boardAppService.GetAsync(Guid.Parse(boardId));
                        if (boardDto is null)
                        {
                            continue;
                        }
                        // A board already stored under this code is left untouched, so its order
                        // quantity is not updated on later runs.
                        var boardEntity = db.Connection.Query<BoardsEntity>("SELECT * FROM Boards WHERE BoardsCode = @BoardsCode", new { BoardsCode = boardDto.BoardsCode }).FirstOrDefault();
                        if (boardEntity == null)
                        {
                            boardEntity = new BoardsEntity();
                            boardEntity.BoardsCode = boardDto.BoardsCode.Trim();
                            if (boardDto.BoardsType == BoardsType.RealPlate)
                            {
                                // A real plate with no stock gets no row at all. The decrement has
                                // no effect because the loop moves on to the next board.
                                if (boardDto.BoardsStockQuantity < 1)
                                {
                                    matCount--;
                                    continue;
                                }
                                // Real plates take their material code from the material record,
                                // while other boards use the code stored on the board itself.
                                var materialData = await _materialAppService.GetAsync(boardDto.MaterialId.Value);
                                boardEntity.BoardsMaterialCode = materialData.MaterialsCode.Trim();
                            }
                            else
                            {
                                boardEntity.BoardsMaterialCode = boardDto.BoardsMaterialCode.Trim();
                            }
                            boardEntity.BoardsLimit = (int)boardDto.BoardsLimit;
                            boardEntity.BoardsType = (int)boardDto.BoardsType;
                            // Clamped at zero so a negative count is never stored as a demand.
                            boardEntity.BoardsOrderQuantity = matCount <= 0 ? 0 : matCount;//板材需求数量
                            boardEntity.BoardsStockQuantity = Convert.ToInt32(boardDto.BoardsStockQuantity); //库存数量
                            boardEntity.BoardsLength = FormatHelper.FormatDouble(boardDto.BoardsLength.ToString());
                            boardEntity.BoardsWidth = FormatHelper.FormatDouble(boardDto.BoardsWidth.ToString());
                            boardEntity.BoardsGrain = (int)boardDto.BoardsGrain;
                            boardEntity.BoardsCost = FormatHelper.FormatDouble(boardDto.BoardsCost.ToString());
                            boardEntity.BoardsInformation = boardDto.BoardsCode;
                            boardEntity.BoardsParametersName = string.IsNullOrEmpty(boardDto.BoardsParametersName) ? "" : boardDto.BoardsParametersName;
                            // Each new board is submitted immediately, one insert per board,
                            // rather than batched at the end.
                            db.InsertOnSubmit(boardEntity);
                            db.SubmitChanges();
                        }
                    }
                }


                //基础材料
                var allMatIds = list.ResultEitiesDic.Select(t => t.Key).Where(t => t != "").Distinct();
                foreach (var item in allMatIds)
                {
                    var matId = item;
                    var materialEntity = db.Connection.Query<MaterialsEntity>("SELECT * FROM Materials WHERE MaterialsCode = @MaterialsCode", new { MaterialsCode = matId }).FirstOrDefault();

                    if (materialEntity == null)
                    {
                        // 如果材料数据为空，直接插入新的材料数据
                        var materialData = (await _materialAppService.GetListAsync(new GetMaterialsInput()
                        {
                            MaterialsCode = matId,
                        })).Items.FirstOrDefault(t => t.MaterialsCode == matId);
                        if (materialData == null)
                        {
                            continue;
                        }
                        materialEntity = new MaterialsEntity();
                        materialEntity.MaterialsCode = materialData.MaterialsCode.Trim();
                        // The description is filled with the material code.
                        materialEntity.MaterialsDescription = materialData.MaterialsCode;
                        materialEntity.MaterialsThickness = Convert.ToDouble(materialData.MaterialsThickness);
                        materialEntity.MaterialsGrain = (int)materialData.MaterialsGrain;
                        materialEntity.MaterialsBookHeight = materialData.MaterialsBookHeight;
                        materialEntity.MaterialsParametersName = string.IsNullOrEmpty(materialData.MaterialsParametersName) ? string.Empty : materialData.MaterialsParametersName;

                        db.InsertOnSubmit(materialEntity);
                        db.SubmitChanges();

                    }
                }
            }
            else
            {
                // An empty board list, from no storehouse, no storehouse boards or empty lookup
                // data, reports the same "no offcut" message as a list without offcuts.
                result.ResultType = OperationResultType.ValidError;
                result.Message = (string)L["Optimization::PreliminaryNotOffcut"];
            }

            // Returns Success with any inserts already committed, or ValidError from the
            // empty-board branch.
            return result;
        }
    }
}
