/*
 * Runs a trim-board ("transom") nesting pass over a plan's parts and turns its result into board
 * bookkeeping and the CSV files used for cutting. The parts are mapped into nesting entities, and
 * candidate boards come as JSON from the board service: offcuts from optimisation-enabled
 * storehouses when the storehouse licence is present, ordinary boards otherwise. Only trim-type
 * boards go to the nesting engine, and each gets the edge margins from the settings. The result
 * decides which saw pictures are kept, how much each plan board's order quantity drops, whether
 * the stock database is rebuilt, and which rows reach the queue or output CSV. The method returns
 * an operation result whose type tells the caller whether any parts were left unplaced.
 */
using Dapper;
using ELTATO.Data;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.IShare.Client.Core.Extensions.DataConvert;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeMaterials;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.Warehouse.Storehouse;
using Fentavan.DataCutting;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Newtonsoft.Json;
using Stimulsoft.Report.Export;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// Parameters: planNo names every log, queue and CSV file this method writes. The optimize
        /// material and saw-picture lists are joined by MaterialIndex to link materials to
        /// pictures. backOptimizeCsv is read only on the CSV call path. dataParams is passed on to
        /// the queue and output CSV writers. isAutoOptimize picks which of the two queue folders
        /// the CSV path writes to.
        /// </summary>
        public async Task<OperationResult> TransomPartOptimizeAsync(string planNo, List<ProductionBatchDetailPartDto> transomProductionBatchDetailPartList
            , string optimizeFilePath, string stockPath, List<BoardWithNavigationPropertiesDto> optimizeBoardDtos
            , OffCutOptimizationSettingDto offCutOptimizationSettingDto, bool isDelCRSawFile
            , List<CSVOptimizeMaterialDto> optimizeMaterialDtos, List<CSVOptimizeSawPictureBrowseDto> sawPictureBrowseDtos
            , int dataParams, string fCode, string backOptimizeCsv, OptimizeCallType optimizeCallType = OptimizeCallType.WEB, bool isAutoOptimize = false)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.Success);
            // An empty part list stops here with NoChanged and a localized message, and the view
            // model handler is called. No board lookup, nesting or file output takes place.
            if (transomProductionBatchDetailPartList.Count == 0)
            {
                operationResult.ResultType = OperationResultType.NoChanged;
                operationResult.Message = $"{L["Optimization::FMS:TransomPartZero"]}";
                DealOptimizeTransomBoardViewModel(operationResult);
                return operationResult;
            }

            // The nesting entities are built from every incoming part, before the material filter
            // further down runs. So the engine also receives parts whose material id is empty.
            List<Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity> iCuttingEntityPartList = new List<Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity>();
            // Stays empty when no storehouse or offcut board is found. An empty value sends the
            // method to the final else branch, which returns plain Success with no Data.
            string iCuttingBoardListJson = String.Empty;

            //尾板优化
            foreach (var transomProductionBatchDetailPart in transomProductionBatchDetailPartList)
            {
                // An empty Matgrid is set to "0" on the caller's own DTO before mapping, so both
                // the DTO and the nesting part carry "0".
                transomProductionBatchDetailPart.Matgrid = string.IsNullOrEmpty(transomProductionBatchDetailPart.Matgrid) ? "0" : transomProductionBatchDetailPart.Matgrid;
                var iCuttingEntityPart = _objectMapper.Map<ProductionBatchDetailPartDto, Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity>(transomProductionBatchDetailPart);
                // Material names are upper-cased so the engine's material keys line up with the
                // upper-case comparisons used for offcut matching. A null Matid gives a null
                // MatName.
                iCuttingEntityPart.MatName = transomProductionBatchDetailPart.Matid?.ToUpper();
                iCuttingEntityPartList.Add(iCuttingEntityPart);
            }

            // From here on the part list holds only parts whose Matid is not null, not the text
            // "null" and not empty. The Matid.ToUpper calls below depend on this. The nesting list
            // built above is not filtered.
            transomProductionBatchDetailPartList = transomProductionBatchDetailPartList
                .Where(t => t.Matid != null && t.Matid != "null" && t.Matid != "")
                .ToList();

            // Stays empty without the storehouse licence. When filled, it is passed later to the
            // material stock import.
            List<BoardWithNavigationPropertiesDto> optimizeBoardDtos_ = new List<BoardWithNavigationPropertiesDto>();

            // With the licence, candidate boards are offcuts taken from the storehouses of fCode
            // that are enabled for optimisation. Without it, the board service is asked for boards
            // by material id only.
            bool hasStorehouseLicense = await _licenseVersionsAppService.CheckLicenseAsync("Warehouse.Storehouses");
            if (hasStorehouseLicense)
            {
                List<BoardWithNavigationPropertiesDto> offcuts = new List<BoardWithNavigationPropertiesDto>();
                var storehouses = await _storehouseAppService.GetEnableOptimizationStorehouseByCodeAsync(new GetStorehouseInput()
                {
                    FCode = fCode
                });
                if (storehouses.Count > 0)
                {
                    List<string> binCodes = storehouses.Select(t => t.Code).ToList();
                    // Every offcut in the listed bin codes is fetched here. Matching them to the
                    // plan's materials happens in the loop below.
                    var boards = await _boardAppService.GetOffcutByBinCodesDataAsync(new OffcutByBinCodeDataDto()
                    {
                        BinCodes = binCodes
                    });
                    optimizeBoardDtos_ = boards;

                    if (optimizeBoardDtos_.Count > 0)
                    {
                        foreach (var offcutBoard in optimizeBoardDtos_)
                        {
                            if (offcutBoard.Material != null)
                            {
                                // An offcut is kept when its material code matches, ignoring case,
                                // the Matid of at least one filtered part. For example, code
                                // "mdf18" matches a part with Matid "MDF18".
                                if (transomProductionBatchDetailPartList.Select(t => t.Matid.ToUpper()).Contains(offcutBoard.Material.MaterialsCode.ToUpper()))
                                {
                                    offcuts.Add(offcutBoard);
                                }
                            }
                        }

                        // The service gets the distinct material ids and the codes of the matching
                        // offcut boards, and returns the board list as JSON. If no offcut matched,
                        // BoardCodes is an empty list.
                        iCuttingBoardListJson = await _boardAppService.UseOffcutsAsync(new UseBoardsDto()
                        {
                            MatIds = transomProductionBatchDetailPartList.Select(t => t.Matid).Distinct().ToList(),
                            BoardCodes = offcuts.Select(t => t.Board.BoardsCode).Distinct().ToList(),
                            FCode = fCode
                        });
                    }
                }
                offcuts = null;
            }
            else
            {
                iCuttingBoardListJson = await _boardAppService.UseBoardsAsync(new UseBoardsDto()
                {
                    MatIds = transomProductionBatchDetailPartList.Select(t => t.Matid).Distinct().ToList(),
                    FCode = fCode
                });
            }

            if (!string.IsNullOrEmpty(iCuttingBoardListJson))
            {
                var data = _jsonSerializer.Serialize(iCuttingEntityPartList);

                // Only boards whose type is TrimOptimize are kept for nesting. Every other board
                // in the JSON is dropped here.
                var boards = JsonConvert.DeserializeObject<List<Forms.Optimization.CsvOptimize.ViewModel.BoardsViewModel>>(iCuttingBoardListJson)
                .Where(t => t.BoardsType == (int)BoardsType.TrimOptimize)
                .ToList();

                var iCuttingBoardList = _objectMapper.Map<List<BoardsViewModel>, List<BoardEntity>>(boards);
                // Each board takes the four edge margins from the group arithmetic settings before
                // it is handed to the nesting engine.
                foreach (var iCuttingBoard in iCuttingBoardList)
                {
                    iCuttingBoard.BlockEdgButton = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardBottomEdge;
                    iCuttingBoard.BlockEdgLeft = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardLeftEdge;
                    iCuttingBoard.BlockEdgRight = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardRightEdge;
                    iCuttingBoard.BlockEdgTop = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardTopEdge;
                }

                var data1 = _jsonSerializer.Serialize(iCuttingBoardList);
                var trimOffCutSize = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.OffCutSize;
                // The offcut size setting has the form "length*width". A missing value, or one
                // without '*', becomes "0*0". For example, "600*300" splits into 600 and 300,
                // which become the last two arguments of the nesting call.
                if (string.IsNullOrEmpty(trimOffCutSize) || !trimOffCutSize.Contains('*'))
                {
                    trimOffCutSize = $"0*0";
                }
                var _size = trimOffCutSize.Split('*');

                // The loop count and margin are fixed here. Only the saw radius comes from the
                // settings.
                SawNestConfig config = new SawNestConfig();
                config.LoopCount = 7;
                config.Margin = 0;
                config.sawRadius = Convert.ToDecimal(offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.SawRadius);

                var _poNo = planNo;

                var cutNestSawObj = CutNestSaw.GetInstance();

                var part = _jsonSerializer.Serialize(iCuttingEntityPartList);
                var boardJson = _jsonSerializer.Serialize(iCuttingBoardList);
                // The part and board JSON are written to the nest-saw log folder before nesting,
                // one pair of files per plan number. A later run with the same plan number
                // overwrites them.
                if (!Directory.Exists(cutNestSawLogDir))
                {
                    Directory.CreateDirectory(cutNestSawLogDir);
                }
                File.WriteAllText(Path.Combine(cutNestSawLogDir, $"{planNo}Part-尾板优化2.txt"), part);
                File.WriteAllText(Path.Combine(cutNestSawLogDir, $"{planNo}Board-尾板优化2.txt"), boardJson);

                // The result holds ResultEitiesDic, keyed by material code (the keys are matched
                // against MaterialCode further down), whose lists hold placed entities with their
                // BoardEntity. It also holds unUsedParts, the parts that could not be placed.
                var result = cutNestSawObj.CuttingNestEntitiesResult(iCuttingEntityPartList, iCuttingBoardList, _poNo, config, Convert.ToDecimal(_size[0]), Convert.ToDecimal(_size[1]));
                result.ResultEitiesDic.Select(s => s.Value.Select(k => new BoardBolckSizeViewModel()
                {
                    BolckSizes = k.partMerge.bolckSizes,
                    BoardEntity = k.BoardEntity
                }));


                int transomProductionBatchDetailsRowCount = 0;

                List<CSVOptimizeSawPictureBrowseDto> csvOptimizeSawPictureBrowseDtos = new List<CSVOptimizeSawPictureBrowseDto>();
                List<ProductionBatchDetailPartDto> productionBatchDetailParts = new List<ProductionBatchDetailPartDto>();
                List<ProductionBatchDetailPartDto> transomProductionBatchDetailParts = new List<ProductionBatchDetailPartDto>();

                // This is an inner join on MaterialIndex, so a material linked to three pictures
                // gives three pairs. A material with no picture gives none.
                var joinResult = optimizeMaterialDtos.Join(sawPictureBrowseDtos, optimizeMaterial => optimizeMaterial.MaterialIndex,
                    optimizeSawPictureBrowseDto => optimizeSawPictureBrowseDto.MaterialIndex, (optimizeMaterial, optimizeSawPictureBrowseDto) => new { optimizeMaterial, optimizeSawPictureBrowseDto });

                // This branch runs when at least one part was left unplaced. Pictures of unplaced
                // materials are set aside, their parts are kept out of the output CSV, and board
                // order quantities are reduced only by the pictures that are kept.
                if (result.unUsedParts.Count > 0)
                {
                    List<CSVOptimizeSawPictureBrowseDto> csvOptimizeSawPictureBrowseDtos_cs = new List<CSVOptimizeSawPictureBrowseDto>();
                    // These are the distinct material names of unplaced parts. They are compared
                    // against MaterialCode, so these names are what link unplaced parts back to
                    // pictures.
                    var unUsedMats = result.unUsedParts.Select(t => t.MatName).ToList().Distinct();
                    if (!Directory.Exists(noOptimizeMaterialsFileDir))
                    {
                        Directory.CreateDirectory(noOptimizeMaterialsFileDir);
                    }
                    var unUsedMatsFile = Path.Combine(noOptimizeMaterialsFileDir, $"{planNo}.txt");

                    // The file lists unplaced materials with a trailing comma; for example,
                    // materials A and B give "A,B,". The file is named after the plan number and
                    // overwritten on each run.
                    string unUsedMatsFileContent = string.Empty;
                    foreach (var unUsedMat in unUsedMats)
                    {
                        unUsedMatsFileContent = unUsedMatsFileContent + $"{unUsedMat},";
                        foreach (var item in joinResult.Where(x => x.optimizeMaterial.MaterialCode == unUsedMat))
                        {
                            // Every picture sharing the pair's MaterialIndex is collected once
                            // into the set-aside list, and the Contains check stops duplicates
                            // when a material has several pairs.
                            var optimizeSawPictureBrowseDtos = sawPictureBrowseDtos.Where(t => t.MaterialIndex == item.optimizeSawPictureBrowseDto.MaterialIndex).ToList();
                            foreach (var optimizeSawPictureBrowseDto in optimizeSawPictureBrowseDtos)
                            {
                                if (!csvOptimizeSawPictureBrowseDtos_cs.Contains(optimizeSawPictureBrowseDto))
                                {
                                    csvOptimizeSawPictureBrowseDtos_cs.Add(optimizeSawPictureBrowseDto);
                                }
                            }
                        }
                    }

                    File.WriteAllText(unUsedMatsFile, unUsedMatsFileContent);

                    foreach (var item in result.ResultEitiesDic)
                    {
                        foreach (var itemBoard in joinResult.Where(t => t.optimizeMaterial.MaterialCode == item.Key))
                        {
                            // A material with placed entities keeps its pictures only when the
                            // pair's picture number is not already among the set-aside pictures.
                            // If it is kept, every picture with that MaterialIndex is added once.
                            if (item.Value.Count > 0 && csvOptimizeSawPictureBrowseDtos_cs.Where(m1 => m1.Pictures == itemBoard.optimizeSawPictureBrowseDto.Pictures).Count() == 0)
                            {
                                var optimizeSawPictureBrowseDtos = sawPictureBrowseDtos.Where(t => t.MaterialIndex == itemBoard.optimizeSawPictureBrowseDto.MaterialIndex).ToList();
                                foreach (var optimizeSawPictureBrowseDto in optimizeSawPictureBrowseDtos)
                                {
                                    if (!csvOptimizeSawPictureBrowseDtos.Contains(optimizeSawPictureBrowseDto))
                                    {
                                        csvOptimizeSawPictureBrowseDtos.Add(optimizeSawPictureBrowseDto);
                                    }
                                }
                            }
                        }
                    }

                    foreach (var item in csvOptimizeSawPictureBrowseDtos_cs)
                    {
                        // Parts are linked to a set-aside picture when their Text2 equals its
                        // picture number as text. These parts are excluded from the CSV output
                        // further down.
                        productionBatchDetailParts.AddRange(transomProductionBatchDetailPartList.Where(t => t.Text2 == item.Pictures.ToString()).ToList());
                    }


                    if (optimizeCallType == OptimizeCallType.WEB)
                    {
                        // Both call types reload the plan's CSV optimize boards and update them
                        // the same way. Only boards with BoardsQty above zero are changed.
                        var optimizeBoards = await _cSVOptimizeBoardsAppService.GetListAsync(new GetCSVOptimizeBoardsInput
                        {
                            PlanNo = planNo,
                            MaxResultCount = 999
                        });

                        var optimizeBoardLists = optimizeBoards.Items.Where(u => u.BoardsQty > 0).ToList();
                        foreach (var optimizeBoard in optimizeBoardLists)
                        {
                            // A board whose MaterialIndex has kept pictures has its order quantity
                            // reduced by the total BoardsQty of those pictures. For example, an
                            // order of 10 with pictures of 3 and 2 becomes 5. Sum over nullable
                            // values returns 0 rather than null, so .Value does not fail.
                            var csvOptimizeSawPictureBrowseDto = csvOptimizeSawPictureBrowseDtos.FirstOrDefault(t => t.MaterialIndex == optimizeBoard.MaterialIndex);
                            if (csvOptimizeSawPictureBrowseDto != null)
                            {
                                int iCount = csvOptimizeSawPictureBrowseDtos.Where(y => y.MaterialIndex == optimizeBoard.MaterialIndex).Sum(x => x.BoardsQty).Value;
                                optimizeBoard.BoardsOrderQuantity = optimizeBoard.BoardsOrderQuantity - iCount;
                                var csvOptimizeBoardUpdateDtoEdit = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(optimizeBoard);
                                await _cSVOptimizeBoardsAppService.UpdateAsync(optimizeBoard.Id, csvOptimizeBoardUpdateDtoEdit);
                            }
                            else
                            {
                                optimizeBoard.BoardsOrderQuantity = optimizeBoard.BoardsOrderQuantity;
                                var csvOptimizeBoardUpdateDtoEdit = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(optimizeBoard);
                                await _cSVOptimizeBoardsAppService.UpdateAsync(optimizeBoard.Id, csvOptimizeBoardUpdateDtoEdit);
                            }
                        }
                    }
                    else
                    {
                        var optimizeBoards = await _cSVOptimizeBoardsAppService.GetListAsync(new GetCSVOptimizeBoardsInput
                        {
                            PlanNo = planNo,
                            MaxResultCount = 999
                        });

                        var optimizeBoardLists = optimizeBoards.Items.Where(u => u.BoardsQty > 0).ToList();
                        foreach (var optimizeBoard in optimizeBoardLists)
                        {
                            var csvOptimizeSawPictureBrowseDto = csvOptimizeSawPictureBrowseDtos.FirstOrDefault(t => t.MaterialIndex == optimizeBoard.MaterialIndex);
                            if (csvOptimizeSawPictureBrowseDto != null)
                            {
                                int iCount = csvOptimizeSawPictureBrowseDtos.Where(y => y.MaterialIndex == optimizeBoard.MaterialIndex).Sum(x => x.BoardsQty).Value;
                                optimizeBoard.BoardsOrderQuantity = optimizeBoard.BoardsOrderQuantity - iCount;
                                var csvOptimizeBoardUpdateDtoEdit = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(optimizeBoard);
                                await _cSVOptimizeBoardsAppService.UpdateAsync(optimizeBoard.Id, csvOptimizeBoardUpdateDtoEdit);
                            }
                            else
                            {
                                optimizeBoard.BoardsOrderQuantity = optimizeBoard.BoardsOrderQuantity;
                                var csvOptimizeBoardUpdateDtoEdit = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(optimizeBoard);
                                await _cSVOptimizeBoardsAppService.UpdateAsync(optimizeBoard.Id, csvOptimizeBoardUpdateDtoEdit);
                            }
                        }
                    }

                    // The distinct picture numbers of the kept pictures go to DetalFileAsync.
                    List<int> numPics = csvOptimizeSawPictureBrowseDtos.Select(t => t.Pictures).ToList().Distinct().ToList();
                    // On the WEB path the plan number gets the report name prefix. Every file name
                    // built from planNo after this point, including the CSV paths below, uses the
                    // prefixed value.
                    planNo = (optimizeCallType == OptimizeCallType.WEB) ? reportName + planNo : planNo;
                    await DetalFileAsync(optimizeFilePath, planNo, numPics, optimizeBoardDtos, transomProductionBatchDetailPartList, isDelCRSawFile);
                }
                else
                {
                    // This branch runs when no part was left unplaced and at least one entity was
                    // placed across all materials. If nothing was placed, it is skipped and no
                    // board update or file handling happens.
                    if (result.ResultEitiesDic.Count > 0 && result.ResultEitiesDic.Select(t => t.Value).ToList().Select(t => t.Count).Sum() > 0)
                    {
                        // Each placed material's pictures are gathered through the join, so the
                        // kept list covers the pictures of every material that produced a result.
                        foreach (var unUsedMat in result.ResultEitiesDic.Keys)
                        {
                            foreach (var item in joinResult.Where(x => x.optimizeMaterial.MaterialCode == unUsedMat))
                            {
                                var optimizeSawPictureBrowseDtos = sawPictureBrowseDtos.Where(t => t.MaterialIndex == item.optimizeSawPictureBrowseDto.MaterialIndex).ToList();
                                foreach (var optimizeSawPictureBrowseDto in optimizeSawPictureBrowseDtos)
                                {
                                    if (!csvOptimizeSawPictureBrowseDtos.Contains(optimizeSawPictureBrowseDto))
                                    {
                                        csvOptimizeSawPictureBrowseDtos.AddRange(optimizeSawPictureBrowseDtos);
                                    }
                                }
                            }
                        }

                        if (optimizeCallType == OptimizeCallType.WEB)
                        {
                            // This runs the same board update as in the unplaced branch. It
                            // reduces each plan board's order quantity by the BoardsQty of kept
                            // pictures with the same MaterialIndex.
                            var optimizeBoards = await _cSVOptimizeBoardsAppService.GetListAsync(new GetCSVOptimizeBoardsInput
                            {
                                PlanNo = planNo,
                                MaxResultCount = 999
                            });

                            var optimizeBoardLists = optimizeBoards.Items.Where(u => u.BoardsQty > 0).ToList();
                            foreach (var optimizeBoard in optimizeBoardLists)
                            {
                                var csvOptimizeSawPictureBrowseDto = csvOptimizeSawPictureBrowseDtos.FirstOrDefault(t => t.MaterialIndex == optimizeBoard.MaterialIndex);
                                if (csvOptimizeSawPictureBrowseDto != null)
                                {
                                    int iCount = csvOptimizeSawPictureBrowseDtos.Where(y => y.MaterialIndex == optimizeBoard.MaterialIndex).Sum(x => x.BoardsQty).Value;
                                    optimizeBoard.BoardsOrderQuantity = optimizeBoard.BoardsOrderQuantity - iCount;
                                    var csvOptimizeBoardUpdateDtoEdit = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(optimizeBoard);
                                    await _cSVOptimizeBoardsAppService.UpdateAsync(optimizeBoard.Id, csvOptimizeBoardUpdateDtoEdit);
                                }
                                else
                                {
                                    optimizeBoard.BoardsOrderQuantity = optimizeBoard.BoardsOrderQuantity;
                                    var csvOptimizeBoardUpdateDtoEdit = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(optimizeBoard);
                                    await _cSVOptimizeBoardsAppService.UpdateAsync(optimizeBoard.Id, csvOptimizeBoardUpdateDtoEdit);
                                }
                            }
                        }
                        else
                        {
                            var optimizeBoards = await _cSVOptimizeBoardsAppService.GetListAsync(new GetCSVOptimizeBoardsInput
                            {
                                PlanNo = planNo,
                                MaxResultCount = 999
                            });

                            var optimizeBoardLists = optimizeBoards.Items.Where(u => u.BoardsQty > 0).ToList();
                            foreach (var optimizeBoard in optimizeBoardLists)
                            {
                                var csvOptimizeSawPictureBrowseDto = csvOptimizeSawPictureBrowseDtos.FirstOrDefault(t => t.MaterialIndex == optimizeBoard.MaterialIndex);
                                if (csvOptimizeSawPictureBrowseDto != null)
                                {
                                    int iCount = csvOptimizeSawPictureBrowseDtos.Where(y => y.MaterialIndex == optimizeBoard.MaterialIndex).Sum(x => x.BoardsQty).Value;
                                    optimizeBoard.BoardsOrderQuantity = optimizeBoard.BoardsOrderQuantity - iCount;
                                    var csvOptimizeBoardUpdateDtoEdit = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(optimizeBoard);
                                    await _cSVOptimizeBoardsAppService.UpdateAsync(optimizeBoard.Id, csvOptimizeBoardUpdateDtoEdit);
                                }
                                else
                                {
                                    optimizeBoard.BoardsOrderQuantity = optimizeBoard.BoardsOrderQuantity;
                                    var csvOptimizeBoardUpdateDtoEdit = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(optimizeBoard);
                                    await _cSVOptimizeBoardsAppService.UpdateAsync(optimizeBoard.Id, csvOptimizeBoardUpdateDtoEdit);
                                }
                            }
                        }

                        // Here every input picture number is used, not just the kept ones, since
                        // no material was left unplaced.
                        List<int> numPics = sawPictureBrowseDtos.Select(t => t.Pictures).ToList().Distinct().ToList();
                        planNo = (optimizeCallType == OptimizeCallType.WEB) ? reportName + planNo : planNo;
                        await DetalFileAsync(optimizeFilePath, planNo, numPics, optimizeBoardDtos, transomProductionBatchDetailPartList, isDelCRSawFile);

                        // An empty file name skips the stock database rebuild. The DetalFileAsync
                        // call above has already run.
                        var filename = OptimizeHelper.MdbFile(stockPath);

                        if (!string.IsNullOrEmpty(filename))
                        {
                            OleDbConnection cnt = OleConnectionProvider.GetOleConnection(filename);
                            cnt.Close();

                            using (var _accessDapper = new AccessDapper(cnt))
                            {
                                // The Boards and Materials tables are cleared before reloading.
                                // That is why the existence checks below find only rows added
                                // during this run.
                                _accessDapper.DeleteAllOnSubmit<BoardsEntity>();
                                _accessDapper.DeleteAllOnSubmit<MaterialsEntity>();
                                _accessDapper.SubmitChanges();

                                // In this branch unUsedParts is empty, so col is empty and the
                                // Except keeps every material key from the result.
                                var col = result.unUsedParts.Select(t => t.MatName).ToList().Distinct().ToList();
                                var materialsCodes = result.ResultEitiesDic.Keys.Except(col);
                                GetListMaterialInput getListMaterialInput = new GetListMaterialInput()
                                {

                                    materialsCodes = materialsCodes.ToList(),
                                    MaterialsType = 0
                                };
                                var materials = await _materialAppService.GetMaterialsAsync(getListMaterialInput);
                                foreach (var material in materials)
                                {
                                    // Stock is imported once per material returned by the material
                                    // service. The offcut board list and the licence flag are
                                    // passed along with it.
                                    await ImportMaterialStock2Async(material, _accessDapper, fCode, optimizeBoardDtos_, hasStorehouseLicense);
                                }

                                // Each element is the BoardID sequence of one material's placed
                                // entities, one id per placed entity.
                                var boardIds = result.ResultEitiesDic.Values.Select(t => t.Select(s => s.BoardEntity).Select(k => k.BoardID));
                                foreach (var item in boardIds)
                                {
                                    var boardIdSet = item.ToList().Distinct().ToList();
                                    foreach (var boardId in boardIdSet)
                                    {
                                        // The count is the number of placed entities on this board
                                        // within the material. For example, ids ["a","a","b"] give
                                        // 2 for "a" and 1 for "b". Empty ids are skipped on the
                                        // next line.
                                        var boardIdCount = item.Where(t => t == boardId && t != "").Count();
                                        if (string.IsNullOrEmpty(boardId)) { continue; }
                                        var board = await _boardAppService.GetAsync(Guid.Parse(boardId));
                                        if (board != null)
                                        {
                                            // A row is inserted only when no Boards row has this
                                            // code yet. A board code that shows up under a second
                                            // material keeps the quantity from its first insert.
                                            var boardEntity = _accessDapper.Connection.Query<BoardsEntity>("SELECT * FROM Boards WHERE BoardsCode = @BoardsCode", new { BoardsCode = board.BoardsCode }).FirstOrDefault();
                                            if (boardEntity == null)
                                            {
                                                boardEntity = new BoardsEntity();
                                                boardEntity.BoardsCode = board.BoardsCode.Trim();
                                                // A trim board with stock below 1 is not written.
                                                // Its material code is looked up through MaterialId,
                                                // while other boards use their own material code
                                                // field.
                                                if (board.BoardsType == BoardsType.TrimOptimize)
                                                {
                                                    if (board.BoardsStockQuantity < 1)
                                                    {
                                                        boardIdCount = boardIdCount - 1;
                                                        continue;
                                                    }
                                                    var m = await _materialAppService.GetAsync(board.MaterialId.Value);
                                                    boardEntity.BoardsMaterialCode = m.MaterialsCode.Trim();
                                                }
                                                else
                                                {
                                                    boardEntity.BoardsMaterialCode = board.BoardsMaterialCode.Trim();
                                                }
                                                boardEntity.BoardsLimit = (int)board.BoardsLimit;
                                                boardEntity.BoardsType = (int)board.BoardsType;
                                                // The order quantity is the placed count, floored at
                                                // 0.
                                                boardEntity.BoardsOrderQuantity = int.Parse((boardIdCount <= 0) ? 0.ToString() : boardIdCount.ToString());
                                                boardEntity.BoardsStockQuantity = (int)board.BoardsStockQuantity;
                                                boardEntity.BoardsLength = Convert.ToDouble(board.BoardsLength);
                                                boardEntity.BoardsWidth = Convert.ToDouble(board.BoardsWidth);
                                                boardEntity.BoardsGrain = (int)board.BoardsGrain;
                                                boardEntity.BoardsCost = Convert.ToDouble(board.BoardsCost);
                                                boardEntity.BoardsInformation = board.BoardsMaterialCode;
                                                boardEntity.BoardsParametersName = string.IsNullOrEmpty(board.BoardsParametersName) ? "" : board.BoardsParametersName;
                                                _accessDapper.InsertOnSubmit(boardEntity);
                                                _accessDapper.SubmitChanges();
                                            }
                                            boardEntity = null;
                                        }
                                        board = null;
                                    }
                                }
                                // Every non-empty material key from the result gets a Materials
                                // row if one does not already exist. The description is set to the
                                // material code.
                                var matIds = result.ResultEitiesDic.Keys.Distinct().Where(t => t != "");
                                foreach (var matId in matIds)
                                {
                                    var msdataEntityMat = _accessDapper.Connection.Query<MaterialsEntity>("SELECT * FROM Materials WHERE MaterialsCode = @MaterialsCode", new { MaterialsCode = matId }).FirstOrDefault();
                                    if (msdataEntityMat == null)
                                    {
                                        var materialsArray = await _materialAppService.GetListAsync(new GetMaterialsInput()
                                        {
                                            MaterialsCode = matId
                                        });
                                        // The list query is filtered by code, and only an exact,
                                        // case-sensitive code match is used. With no match, no row
                                        // is written.
                                        var materialsList = materialsArray.Items.FirstOrDefault(s => s.MaterialsCode == matId);
                                        if (materialsList != null)
                                        {
                                            msdataEntityMat = new MaterialsEntity();
                                            msdataEntityMat.MaterialsCode = materialsList.MaterialsCode.Trim();
                                            msdataEntityMat.MaterialsDescription = materialsList.MaterialsCode;
                                            msdataEntityMat.MaterialsThickness = Convert.ToDouble(materialsList.MaterialsThickness);
                                            msdataEntityMat.MaterialsGrain = (int)materialsList.MaterialsGrain;
                                            msdataEntityMat.MaterialsBookHeight = materialsList.MaterialsBookHeight;
                                            msdataEntityMat.MaterialsParametersName = string.IsNullOrEmpty(materialsList.MaterialsParametersName) ? string.Empty : materialsList.MaterialsParametersName;
                                            _accessDapper.InsertOnSubmit(msdataEntityMat);
                                            _accessDapper.SubmitChanges();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // On the CSV path the returned CSV is reloaded and filtered by barcode, which is
                // read from the last column. A row is dropped when its barcode, ignoring case, is
                // not among the filtered parts, or when it belongs to a part of a set-aside
                // picture.
                if (optimizeCallType == OptimizeCallType.CSV)
                {
                    DataTable optimizeCsvDt = CSVFileHelper.OpenCSV(backOptimizeCsv, true);

                    List<DataRow> deleteRows = new List<DataRow>();
                    for (int k = 0; k < optimizeCsvDt.Rows.Count; k++)
                    {
                        string barCode = optimizeCsvDt.Rows[k][optimizeCsvDt.Columns.Count - 1].ToString();
                        if (transomProductionBatchDetailPartList.FirstOrDefault(t => t.Barcode.ToLower() == barCode.ToLower()) == null)
                        {
                            deleteRows.Add(optimizeCsvDt.Rows[k]);
                        }
                        // Set-aside parts are a subset of the filtered part list, so a row never
                        // meets both conditions. Each row is queued for removal at most once.
                        if (productionBatchDetailParts.FirstOrDefault(t => t.Barcode.ToLower() == barCode.ToLower()) != null)
                        {
                            deleteRows.Add(optimizeCsvDt.Rows[k]);
                        }
                    }

                    if (deleteRows.Count > 0)
                    {
                        foreach (var item in deleteRows)
                        {
                            // Rows are removed after the scan, because removing them while looping
                            // by index would skip rows.
                            optimizeCsvDt.Rows.Remove(item);
                        }
                    }
                    // The row count is taken from the rows left after any removal. If none are
                    // left, it is 0, and the queue files below are not written.
                    transomProductionBatchDetailsRowCount = optimizeCsvDt.Rows.Count;

                    if (transomProductionBatchDetailsRowCount > 0)
                    {
                        // Auto runs write to the auto-optimize queue folder and manual runs to the
                        // ordinary queue folder. Both write a _W file, with a header if the
                        // settings ask for one, and a _C queue file shaped by dataParams.
                        if (isAutoOptimize)
                        {
                            var backOptimizeCsvWPath = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, $"{planNo}_W.csv");
                            CSVFileHelper.SaveCSV(optimizeCsvDt, backOptimizeCsvWPath, isHeadingImportAppear: offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvIsTableHeader);

                            var backOptimizeCsvPath = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, $"{planNo}_C.csv");
                            CSVFileHelper.SaveCsvQueue(optimizeCsvDt, backOptimizeCsvPath, dataParams);
                        }
                        else
                        {
                            var backOptimizeCsvWPath = Path.Combine(backupsOptimizeQueueCsvFileDir, $"{planNo}_W.csv");
                            CSVFileHelper.SaveCSV(optimizeCsvDt, backOptimizeCsvWPath, isHeadingImportAppear: offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvIsTableHeader);

                            var backOptimizeCsvPath = Path.Combine(backupsOptimizeQueueCsvFileDir, $"{planNo}_C.csv");
                            CSVFileHelper.SaveCsvQueue(optimizeCsvDt, backOptimizeCsvPath, dataParams);
                        }
                    }
                }
                else
                {
                    // On other call types the output is built from the parts themselves. A part is
                    // dropped when its barcode exactly matches (case-sensitive here, unlike the
                    // CSV path) a part of a set-aside picture.
                    var csvFilePath = Path.Combine(optimizeCsvFileDir, $"{planNo}_W.csv");
                    foreach (var transomProductionBatchDetailPart in transomProductionBatchDetailPartList)
                    {
                        if (productionBatchDetailParts.FirstOrDefault(t => t.Barcode == transomProductionBatchDetailPart.Barcode) == null)
                        {
                            transomProductionBatchDetailParts.Add(transomProductionBatchDetailPart);
                        }
                    }

                    // The _W file is written straight from the kept parts, with a header.
                    CSVFileHelper.SaveCSV(transomProductionBatchDetailParts.ToDataTable(""), csvFilePath, isHeadingImportAppear: true);

                    var optimizeCsvPath = Path.Combine(optimizeCsvFileDir, $"{planNo}_C.csv");
                    var optimizeCsvDt = transomProductionBatchDetailParts.ToDataTable("PBOptimization");
                    // The _C file is first exported through the report template with column
                    // headers skipped. It is then read back and saved again with dataParams
                    // applied.
                    ReportHelper.ExportReportFile(
                                            optimizeCsvDt,
                                            reportXml,
                                            ReportHelper.GetExportFormate("CSV".ToLower()),
                                            optimizeCsvPath,
                                            "PBOptimization",
                                            new StiCsvExportSettings()
                                            {
                                                Separator = ",",
                                                Encoding = Encoding.Default,
                                                ExportDataOnly = false,
                                                SkipColumnHeaders = true,
                                                DataExportMode = StiDataExportMode.Data | StiDataExportMode.Headers | StiDataExportMode.Footers
                                            });
                    string reportCsvData = CSVFileHelper.OpenPBOptimizationCSV(optimizeCsvPath);
                    CSVFileHelper.SaveCSV(reportCsvData, optimizeCsvPath, dataParams, false);

                    // The part count for this path is the number of parts kept for output.
                    transomProductionBatchDetailsRowCount = transomProductionBatchDetailParts.Count;
                }

                // When parts were left unplaced, the result carries the kept pictures and the
                // output row count. Otherwise it carries the full input picture list and does not
                // set the count.
                if (result.unUsedParts.Count > 0)
                {
                    operationResult.ResultType = OperationResultType.hasUnUsedMat;
                    operationResult.Data = new OptimizeTransomBoardViewModel
                    {
                        ResultNestingEntityDIC = result,
                        SawPictureBrowseDtos = csvOptimizeSawPictureBrowseDtos,
                        TransomProductionBatchDetailPartList = transomProductionBatchDetailPartList,
                        TransomProductionBatchDetailPartCount = transomProductionBatchDetailsRowCount
                    };
                }
                else
                {
                    operationResult.ResultType = OperationResultType.Success;
                    operationResult.Data = new OptimizeTransomBoardViewModel
                    {
                        ResultNestingEntityDIC = result,
                        SawPictureBrowseDtos = sawPictureBrowseDtos,
                        TransomProductionBatchDetailPartList = transomProductionBatchDetailPartList,
                    };
                }
                result = null;
                csvOptimizeSawPictureBrowseDtos = null;
                productionBatchDetailParts = null;
                transomProductionBatchDetailParts = null;
            }
            else
            {
                // This is reached when the board service returned no JSON. The result is Success
                // with no Data and no files written.
                operationResult.ResultType = OperationResultType.Success;
            }
            return operationResult;
        }
    }
}
