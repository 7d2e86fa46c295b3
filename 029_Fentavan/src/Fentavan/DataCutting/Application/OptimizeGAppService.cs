/*
 * Runs a saw-cut optimisation for a list of imported parts and turns the result into saw-program
 * text and report data. GetOptimizationResult swaps the dimensions of cross-grain parts and copies
 * parts and boards into a SawCutEntity. It then feeds each material's parts and stock into a fresh
 * FentavanCutEngine and hands the engine's solution to ConvertEngineResult.Convert, which works on
 * that same entity. A ModifyCutTree pass merges, deduplicates, re-optimises and re-checks the cut
 * trees, after which a DotLiquid template renders the saw text and the KPI and pattern helpers
 * read the finished entity. GetSawImageSvgs later parses the returned saw text back into SVG
 * documents grouped by key.
 */
using Fentavan.DataCutting.DataCutting.Entity.DataModel.SawModels;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Fentavan.DataCutting.Utility.Algorithm;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Fentavan.DataCutting.Application.Contracts;
using System.Linq;
using Fentavan.DataCutting.Application.Shared;
using NestingLibPort.Model;
using Fentavan.CutGuionLib;
using Fentavan.DataCutting.Utility.FileCore.SawFile;
using DotLiquid;
using DotLiquid.NamingConventions;
using AutoMapper;
using System.Runtime.CompilerServices;
using Part = Fentavan.DataCutting.DataCutting.Entity.DataModel.SawModels.Part;
using BoardEntity = NestingLibPort.Model.BoardEntity;
using CuttingHeaderInfo = NestingLibPort.Model.CuttingHeaderInfo;

namespace Fentavan.DataCutting.Application
{
    /// <summary>
    /// Implements IOptimizePartAppService; it holds no fields, so every call builds its own entity,
    /// engines and cut-tree state from the arguments.
    /// </summary>
    public class OptimizeGAppService : IOptimizePartAppService
    {
        #region 优化(word GCode)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OperationResult GetOptimizationResult(List<ImportFileDetailDto> importFileDetailDtos, List<MaterialDto> materialDtos, OptimizeParameterSettingDto optimizeParameterSettingDto, MachineParameterSettingDto machineParameterSettingDto)
        {
            // The kerf and the front and back recut allowances, converted to float; the same
            // instance is shared by ConvertEngineResult.Convert and ModifyCutTree.
            var cutConfig = new global::Fentavan.DataCutting.iCuttingNestSaw.Model.CutConfig()
            {
                SawWidth = (float)machineParameterSettingDto.RipCut,
                RecutFront = (float)machineParameterSettingDto.TrimRecutsFront,
                RecutBack = (float)machineParameterSettingDto.TrimRecutsBack,
            };
            // The result starts as Success and only the catch block below turns it into Failed.
            OperationResult result = new OperationResult(OperationResultType.Success);
            //部件纹理为“横纹”时，要互换部件的长宽
            foreach (var item in importFileDetailDtos)
            {
                // The swap mutates the caller's DTOs in place, so they stay swapped after return.
                // Every later step, including the part list, the engine input and the template
                // data, sees the swapped values. The loop runs before the try, so a null list
                // throws to the caller instead of producing a Failed result.
                if (item.Grain == BoardsGrainType.Crosswise)
                {
                    var width = item.Length;
                    item.Length = item.Width;
                    item.Width = width;
                    var cuttingWidth = item.CuttingLength;
                    item.CuttingLength = item.CuttingWidth;
                    item.CuttingWidth = cuttingWidth;
                }
            }
            // Any exception from here on, including an empty part list at the [0] index below,
            // ends up as a Failed result carrying the exception message.
            try
            {
                SawCutEntity sawCutEntity = new SawCutEntity();

                sawCutEntity.optimizeParameterSettingDto = optimizeParameterSettingDto;
                sawCutEntity.machineParameterSettingDto = machineParameterSettingDto;
                sawCutEntity.ProjectName = importFileDetailDtos[0].FileName;
                sawCutEntity.Materials = materialDtos;
                // Every imported row becomes one Part. PartWidth comes from CuttingLength and
                // PartHeight from CuttingWidth, and the DTO stays attached so its extra info
                // fields can reach the report.
                foreach (var item in importFileDetailDtos)
                {
                    sawCutEntity.Parts.Add(new Part()
                    {
                        Barcode = item.Barcode,
                        Grain = ((int)item.Grain).ToString(),
                        PartWidth = item.CuttingLength,
                        PartHeight = item.CuttingWidth,
                        MatBoardName = item.Material,
                        RequireQty = (int)item.Quantity,
                        ImportFileDetailDto = item
                    });
                }
                // Boards are flattened material by material, then board by board. Layout.SheetID
                // is later used as a position in this list, so the order matters.
                foreach (var item in materialDtos)
                {
                    foreach (var item1 in item.BoardDtos)
                    {
                        sawCutEntity.Boards.Add(new NestingLibPort.Model.BoardEntity()
                        {
                            MatName = item.MaterialsCode,
                            BoardID = item1.BoardsCode,
                            MatBoardName = item1.BoardsMaterialCode,
                            Width = (float)item1.BoardsWidth,
                            Length = (float)item1.BoardsLength,
                            BoardNumber = (int)item1.BoardsStockQuantity,
                            Thick = (float)item.MaterialsThickness,
                            Grain = ((int)item1.BoardsGrain).ToString()
                        });
                    }
                }
                // Each material gets its own engine instance. A material with no matching parts is
                // skipped and adds no SolutionCutting.
                foreach (var materialDto in materialDtos)
                {
                    FentavanCutEngine idCompositeCutEngine = new FentavanCutEngine()
                    {
                        UseLayoutMinimization = false,
                        MinimizeSheetRotation = false,
                        SawWidth = (double)machineParameterSettingDto.RipCut,
                        // No maximum cut level (0, which no layout fits) means no limit, the
                        // engine's own default.
                        MaxCutLevel = optimizeParameterSettingDto.MaxCutLevel > 0 ? optimizeParameterSettingDto.MaxCutLevel : int.MaxValue,
                        TrimLeft = (double)machineParameterSettingDto.Trim,
                        TrimRight = (double)machineParameterSettingDto.Trim,
                        TrimTop = (double)machineParameterSettingDto.Trim,
                        TrimBottom = (double)machineParameterSettingDto.Trim,
                        CompleteMode = false
                    };
                    // Each trim side is raised to at least 5. A Trim of 3 becomes 5, and a Trim of
                    // 10 stays 10.
                    idCompositeCutEngine.TrimLeft = idCompositeCutEngine.TrimLeft < 5 ? 5 : idCompositeCutEngine.TrimLeft; //边修留量
                    idCompositeCutEngine.TrimRight = idCompositeCutEngine.TrimRight < 5 ? 5 : idCompositeCutEngine.TrimRight; //边修留量
                    idCompositeCutEngine.TrimTop = idCompositeCutEngine.TrimTop < 5 ? 5 : idCompositeCutEngine.TrimTop; //边修留量
                    idCompositeCutEngine.TrimBottom = idCompositeCutEngine.TrimBottom < 5 ? 5 : idCompositeCutEngine.TrimBottom; //边修留量
                    // The match is case-sensitive. Null or "Horizontal" selects horizontal
                    // cutting, and any other unlisted string leaves the direction unset here.
                    switch (optimizeParameterSettingDto.BoardOrientation)
                    {
                        case null:
                        case "Horizontal":
                            idCompositeCutEngine.SetHorizontalCutDirection(); break;
                        case "Vertical":
                            idCompositeCutEngine.SetVerticalCutDirection(); break;
                        case "Automatic":
                            idCompositeCutEngine.SetAutoCutDirection(); break;
                        default:
                            break;
                    }
                    // Parts belong to this material when their Material string equals
                    // MaterialsCode exactly.
                    var currentMaterialImportFileDetails = importFileDetailDtos.Where(c => c.Material == materialDto.MaterialsCode).ToList();
                    if (currentMaterialImportFileDetails.Count != 0)
                    {
                        foreach (var importFileDetailDto in currentMaterialImportFileDetails)
                        {
                            var partWidth = (double)importFileDetailDto.CuttingLength;//部件实际长
                            var partLength = (double)importFileDetailDto.CuttingWidth;//部件实际宽

                            // Only NoGrain parts may be rotated by the engine. The part id is the
                            // row's position in the full import list, not in the per-material
                            // list; for example, the eighth row gets "7".
                            // ConvertEngineResult.Convert receives both lists.
                            idCompositeCutEngine.AddPart(partWidth, partLength, (int)importFileDetailDto.Quantity, importFileDetailDto.Grain == BoardsGrainType.NoGrain, importFileDetailDtos.IndexOf(importFileDetailDto).ToString());
                        }
                        foreach (var stock in materialDto.BoardDtos)
                        {
                            // The engine takes BoardsLength as width and BoardsWidth as length,
                            // the same length-first order used for parts above.
                            var width = (double)stock.BoardsLength;
                            var length = (double)stock.BoardsWidth;
                            switch (stock.BoardsType)
                            {
                                case BoardsType.StockMaterial:
                                    // A stock board with BoardsLimit 0 is offered in its stocked
                                    // quantity. Any other limit value offers it 9999 times.
                                    if ((int)stock.BoardsLimit == 0)
                                        idCompositeCutEngine.AddStock(width, length, (int)stock.BoardsStockQuantity, 0);//边修留量 不限 0
                                    else
                                        idCompositeCutEngine.AddStock(width, length, 9999, 0);//边修留量 不限 0
                                    break;
                                case BoardsType.Offcut:
                                    // Offcuts are offered in their stocked quantity, with 100
                                    // instead of 0 as the last argument.
                                    idCompositeCutEngine.AddStock(width, length, (int)stock.BoardsStockQuantity, 100);
                                    break;
                                default:
                                    break;
                            }
                        }
                        // The error codes below are matched in lower case, so the engine's error
                        // text is expected in lower case. A non-empty string that matches neither
                        // code becomes a generic "Unknown error".
                        string err = idCompositeCutEngine.Execute();
                        if (err.Contains(("ERROR_NO_FITTING_HANDLER_FOR_CUTSTOCK".ToLowerInvariant())))
                            throw new Exception(string.Format("配置文件材料{0}", materialDto.MaterialsCode));
                        else if (err.Contains(("ERROR_NO_SOLUTION_FOUND".ToLowerInvariant())))
                        {
                            // The complete-mode code is rewritten before the replacement on the
                            // next line. If the order were reversed,
                            // "error_no_solution_found_complete_mode" would become the readable
                            // message followed by a leftover "_complete_mode".
                            err = err.Replace("ERROR_NO_SOLUTION_FOUND_COMPLETE_MODE".ToLowerInvariant(), "ERROR_NO_SOLUTION_FOUND");
                            err = err.Replace("ERROR_NO_SOLUTION_FOUND".ToLowerInvariant(), "No solution within the given configuration");
                            throw new Exception(err);
                        }
                        else if (!string.IsNullOrEmpty(err))
                            throw new Exception($"Unknown error");
                        // The list is non-empty here, so FirstOrDefault returns a row. The
                        // solution is named after the material code, and its gap equals the kerf.
                        var solutionCutting = new SolutionCutting
                        {
                            CutTime = DateTime.Now.ToString(),
                            SolutionID = importFileDetailDtos.FirstOrDefault().OrderItemNumber,
                            SolutionName = materialDto.MaterialsCode,
                            SolveGap = (float)machineParameterSettingDto.RipCut
                        };
                        sawCutEntity.SolutionCuttings.Add(solutionCutting);
                        // The solution is added to SolutionCuttings before conversion. It is
                        // passed by ref, so the callee may replace the local variable, but the
                        // list keeps the instance added on the line above.
                        ConvertEngineResult.Convert(idCompositeCutEngine, ref solutionCutting, importFileDetailDtos, currentMaterialImportFileDetails, materialDtos, materialDto, sawCutEntity, cutConfig);
                    }
                }

                string ProjectName = importFileDetailDtos[0].FileName;

                // A JSON round trip makes a separate copy, so zeroing the recuts does not change
                // the caller's settings. The first ReOptimized call below works without recut
                // allowances, and the second one uses the original settings with recuts.
                var mps = JsonConvert.DeserializeObject<MachineParameterSettingDto>(JsonConvert.SerializeObject(machineParameterSettingDto));
                mps.TrimRecutsFront = 0;
                mps.TrimRecutsBack = 0;
                // The passes below all act on the shared sawCutEntity. Their order follows the
                // existing comments: merge, remove duplicates, drop trim-only subtrees,
                // re-optimise, then merge again before each check.
                var mct = new ModifyCutTree(sawCutEntity, cutConfig);

                mct.Simplify();//合并子树
                mct.Modify();//删除重复子树
                mct.Modify();
                mct.RemoveAll();//删除纯修边子树

                mct.ReOptimized(importFileDetailDtos, materialDtos, mps);//重新优化子树

                mct.Simplify();//合并子树
                var err2 = mct.CheckNum();//检查部件完整性
                mct.Simplify();
                mct.Modify();
                mct.ReOptimized(importFileDetailDtos, materialDtos, machineParameterSettingDto);
                mct.Simplify();
                mct.Reoder();
                // A non-empty message from this final completeness check aborts the run. The
                // caller then sees "Optimization Error " followed by that message.
                var err3 = mct.CheckNum();
                if (!string.IsNullOrEmpty(err3))
                    throw new Exception(err3);
                // An empty or null SawTemplate falls back to the built-in default template.
                string sawStri = GenerateScuttleOptimizationFile(sawCutEntity, optimizeParameterSettingDto.SawTemplate);
                CuttingResultReportDto cuttingResultReportDto = new CuttingResultReportDto();
                cuttingResultReportDto.SawString = new List<string>() { sawStri };
                // The KPIs are computed first because GetCutRiteResultData reads their waste
                // percentage.
                cuttingResultReportDto.optimizationKpis = GetKpiValues(sawCutEntity);
                cuttingResultReportDto.cutRiteResultData = GetCutRiteResultData(sawCutEntity, machineParameterSettingDto, cuttingResultReportDto.optimizationKpis, ProjectName);
                result.Data = cuttingResultReportDto;
            }
            catch (Exception ex)
            {
                result.ResultType = OperationResultType.Failed;
                // Only the exception message is kept; no partial Data is set on failure.
                result.Message = "Optimization Error " + ex.Message;
            }
            return result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private OptimizationKpis GetKpiValues(SawCutEntity sawCutEntity)
        {
            // Areas come back in square metres, assuming millimetre dimensions, which is the unit
            // the report declares.
            OptimizationKpis optimizationKpis = new OptimizationKpis();
            optimizationKpis.BoardsArea = GetBoardsArea(sawCutEntity);
            var parts = GetPartRequirements(sawCutEntity);
            // Cuts here is the total number of parts over all layouts. For example, part A placed
            // 4 times on one layout and 2 times on another adds 6.
            optimizationKpis.Cuts = parts.Sum(c => c.Value);
            var verticalCuts = 0;
            var recuts = 0;

            // CyclesCount counts layouts, while NumberOfBoards sums each layout's CutTree.Qty. Two
            // layouts cut 3 and 1 times give 2 cycles and 4 boards.
            optimizationKpis.CyclesCount = sawCutEntity.SolutionCuttings.Sum(c => c.Layouts.Count);
            optimizationKpis.NumberOfBoards = sawCutEntity.SolutionCuttings.Sum(c => c.Layouts.Sum(c => c.CutTree.Qty));
            // HeadCuts, Recuts and the cut counts are always reported as zero.
            optimizationKpis.HeadCuts = verticalCuts;
            optimizationKpis.HorizontalCutCount = 0;
            optimizationKpis.Recuts = recuts;
            optimizationKpis.VerticalCutCount = 0;
            // GetScrapArea returns the summed part area. It is converted from decimal to float
            // through its string form.
            var totalArea = GetScrapArea(sawCutEntity);
            float offcutsArea = Convert.ToSingle(totalArea.ToString());
            // The waste area is the board area minus the part area. For example, 8.9304 m² of
            // boards minus 7.5 m² of parts gives 1.4304 m².
            optimizationKpis.WasteArea = optimizationKpis.BoardsArea - offcutsArea;
            var boardsArea = optimizationKpis.BoardsArea;
            // Both ratios are fractions from 0 to 1, not percentages. In the example above, the
            // waste ratio is 0.1602 and the ratio here is 0.8398. With no layouts, both areas are
            // 0 and the result is NaN.
            var percentageOfOptimization = offcutsArea / boardsArea;
            optimizationKpis.PercentageOfOptimization = Convert.ToSingle(percentageOfOptimization.ToString());
            optimizationKpis.PercentageOfWaste = optimizationKpis.WasteArea / optimizationKpis.BoardsArea;
            optimizationKpis.OffcutsProduced = 0;
            return optimizationKpis;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CutRiteResultData GetCutRiteResultData(SawCutEntity sawCutEntity, MachineParameterSettingDto machineParameterSettingDto, OptimizationKpis optimizationKpis, string ProjectName)
        {
            // The waste fraction is scaled to a percentage here, so 0.1602 becomes 16.02. A new
            // GUID is generated on every call, so JobId differs between runs.
            var cutRiteResultData = new CutRiteResultData
            {
                PercentageOfScrap = optimizationKpis.PercentageOfWaste * 100,
                SawBladeThickness = (float)machineParameterSettingDto.RipCut,
                JobId = Guid.NewGuid().ToString(),
                CuttingJobName = ProjectName,
                Type = "F",
                UnitOfLength = "mm"
            };
            var chartpatternOptimizedparts = GetPartsInfo(sawCutEntity);
            cutRiteResultData.ChartPatterns = chartpatternOptimizedparts.Item1;
            cutRiteResultData.OptimizedParts = chartpatternOptimizedparts.Item2;
            return cutRiteResultData;
        }

        /// <summary>
        /// Builds one chart pattern per layout together with the optimised-part entries for that
        /// layout. num and partId keep counting across all solutions, so numbering is global.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<Chartpattern[], Optimizedpart[]> GetPartsInfo(SawCutEntity sawCutEntity)
        {
            List<iCuttingNestSaw.Model.Chartpattern> chartpatterns = new List<iCuttingNestSaw.Model.Chartpattern>();
            List<iCuttingNestSaw.Model.Optimizedpart> optimizedparts = new List<iCuttingNestSaw.Model.Optimizedpart>();
            var num = 1;
            var partId = 1;
            foreach (var solutionCutting in sawCutEntity.SolutionCuttings)
            {
                var CycleIndex = 0;
                foreach (var layout in solutionCutting.Layouts)
                {
                    var chartpattern = new Chartpattern();
                    // SheetID is used as a position in the flattened Boards list built in
                    // GetOptimizationResult. An out-of-range ID throws.
                    var board = sawCutEntity.Boards[layout.SheetID];
                    chartpattern.BoardCode = board.MatBoardName;
                    chartpattern.BoardCodeId = board.BoardID;
                    // Patterns are numbered with four digits, "0001", "0002" and so on. PatternId
                    // and CycleIndex reuse the same counter.
                    chartpattern.Number = num.ToString("0000");
                    chartpattern.DimX = Convert.ToSingle(board.Length);
                    chartpattern.DimY = Convert.ToSingle(board.Width);
                    chartpattern.DimZ = Convert.ToSingle(board.Thick);
                    var cycles = layout.CutTree.Qty;
                    var Parts = sawCutEntity.GetParts(layout);
                    chartpattern.Quantity = cycles;
                    chartpattern.Cycles = cycles;
                    chartpattern.CycleIndex = num;
                    chartpattern.MaterialCode = board.MatName;
                    chartpattern.NestedPartsNumber = Parts.Sum(p => p.Value);
                    chartpattern.PatternId = chartpattern.Number;
                    chartpattern.IsRotated = false;
                    chartpattern.Grain = "Both";
                    chartpattern.PanelType = "None";
                    // partId continues between layouts. If the first pattern holds three distinct
                    // parts numbered 1 to 3, the next pattern starts at 4.
                    chartpattern.Parts = GetPartsByPart(Parts, ref partId);
                    var boardArea = board.Length * board.Width * cycles;
                    var partsArea = (double)Parts.Sum(c => c.Key.PartWidth * c.Key.PartHeight * c.Value);
                    // Scrap is the share of the board area, times cycles, that the parts do not
                    // cover. A 2440×1220 board cut twice gives 5,953,600; with 5,000,000 of parts,
                    // (1 − 0.8398) × 100 ≈ 16.02.
                    var percentageOfScrap = (1 - partsArea / boardArea) * 100;
                    chartpattern.PercentageOfScrap = Convert.ToSingle(percentageOfScrap.ToString());
                    chartpatterns.Add(chartpattern);
                    num++;
                    CycleIndex++;
                    // Parts are added per layout, so a part that appears on two layouts produces
                    // two entries.
                    optimizedparts.AddRange(GetOptimizedparts(Parts, Convert.ToSingle(board.Thick.ToString())));
                }
            }
            return new Tuple<Chartpattern[], Optimizedpart[]>(chartpatterns.ToArray(), optimizedparts.ToArray());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<Optimizedpart> GetOptimizedparts(Dictionary<Part, int> part, float thick)
        {
            List<Optimizedpart> optimizedparts = new List<Optimizedpart>();
            foreach (var item in part)
            {
                var optimizedpart = new Optimizedpart();
                optimizedpart.OptimizedPartId = Guid.NewGuid().ToString();
                optimizedpart.Code = item.Key.Barcode;
                optimizedpart.Width = (float)item.Key.PartWidth;
                optimizedpart.Height = (float)item.Key.PartHeight;
                optimizedpart.Thickness = thick;
                optimizedpart.Quantity = item.Value;
                optimizedpart.MaxQuantity = 0;
                optimizedpart.Material = item.Key.MatBoardName;
                var isOther = false;
                optimizedpart.Type = GetTpye(isOther);
                optimizedpart.Grain = item.Key.Rotated ? "Across" : "Both";
                optimizedpart.CustomInfoFields = new iCuttingNestSaw.Model.Custominfofields
                {
                    TemplateFinishedLength = item.Key.ImportFileDetailDto.ADDINFO1,
                    TemplateFinishedWidth = item.Key.ImportFileDetailDto.ADDINFO2,
                    TemplatePartId = item.Key.ImportFileDetailDto.ADDINFO3,
                    TemplateLabelDemand = item.Key.ImportFileDetailDto.ADDINFO4,
                    MyCustomColumn03 = item.Key.ImportFileDetailDto.ADDINFO5,
                    MyCustomColumn04 = item.Key.ImportFileDetailDto.ADDINFO6,
                    MyCustomColumn08 = item.Key.ImportFileDetailDto.ADDINFO7,
                    MyCustomColumn22 = item.Key.ImportFileDetailDto.ADDINFO8,
                    MyCustomColumn23 = item.Key.ImportFileDetailDto.ADDINFO9,
                    MyCustomColumn25 = item.Key.ImportFileDetailDto.ADDINFO10
                };
                optimizedparts.Add(optimizedpart);
            }

            return optimizedparts;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Custominfofields GetCustominfofields(CuttingHeaderInfo headerInfo)
        {
            Custominfofields custominfofields = new Custominfofields();
            return custominfofields;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private iCuttingNestSaw.Model.Part[] GetPartsByPart(Dictionary<Part, int> parts, ref int partId)
        {
            // Each distinct part becomes one placement with zero offsets and a single layer index
            // of 0. The shared partId counter advances once per part.
            List<iCuttingNestSaw.Model.Part> partsOut = new List<iCuttingNestSaw.Model.Part>();
            foreach (var item in parts)
            {
                var newPart = new iCuttingNestSaw.Model.Part();
                newPart.Code = item.Key.Barcode;
                newPart.DimX = (float)item.Key.PartWidth;
                newPart.DimY = (float)item.Key.PartHeight;
                newPart.LayerIndexes = new int[1];
                newPart.OffsetX = 0;
                newPart.OffsetY = 0;
                newPart.PartId = partId;
                var isOther = false;
                newPart.Type = GetTpye(isOther);
                newPart.SequenceNumber = 0;
                partId += 1;
                partsOut.Add(newPart);
            }
            return partsOut.ToArray();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetTpye(bool isOther)
        {
            // Both call sites pass false, so both always receive "Rectangular".
            return isOther ? "Other" : "Rectangular";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ResultMatGroupCutting> GetSawImageSvgs(OperationResult result, float sawRadius)
        {
            List<ResultMatGroupCutting> boardGroupList = new List<ResultMatGroupCutting>();
            var resultMatGroupCuttings = new Dictionary<string, List<Svg.SvgDocument>>();
            // Data must be a CuttingResultReportDto; with any other type, the as-cast yields null
            // and the next loop throws.
            var results = (result.Data as CuttingResultReportDto).SawString;
            foreach (var result1 in results)
            {
                // Empty lines are dropped. The deserializer adds to the same dictionary through
                // ref, so several saw strings accumulate into one set of groups.
                var sawSegments = result1.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                var sawDeserializer = new SawDeserializer(sawSegments, null, null);
                sawDeserializer.GetMatXmlDic(ref resultMatGroupCuttings);//不旋转角度


            }
            // Each dictionary key becomes one group, and each SVG document under it is wrapped in
            // its own PartMergeInfo, in the order the deserializer added them.
            foreach (var resultMatGroupCutting in resultMatGroupCuttings)
            {
                var boardGroup = new ResultMatGroupCutting();
                boardGroup.Mat = resultMatGroupCutting.Key;
                boardGroup.boardInfoList = new List<PartMergeInfo>();
                foreach (var resultGroup in resultMatGroupCutting.Value)
                {
                    PartMergeInfo partMergeInfo = new PartMergeInfo();
                    partMergeInfo.svgDocResult = resultGroup;
                    boardGroup.boardInfoList.Add(partMergeInfo);
                }
                boardGroupList.Add(boardGroup);
            }
            return boardGroupList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GenerateScuttleOptimizationFile(SawCutEntity sawCutEntity, string template)
        {
            // DotLiquid exposes only the members registered here to templates. The registration is
            // global and is repeated on every call.
            Template.RegisterSafeType(typeof(ImportFileDetailDto), new string[] {
                "Id",
                "FileName",
                "OrderNumber",//订单号
                "OrderItemNumber",//短订单号
                "Barcode",//标签
                "Quantity",//个数
                "Length",//长 样例
                "Width",//宽 样例
                "CuttingLength",//长 实际算法
                "CuttingWidth",//宽 实际算法
                "Thickness",//厚度
                "Grain",//纹理
                "Upgrain",//是否带纹理
                "Material",//材料
                "Unknown1",
                "Unknown2",
                "PreFinish",
                "PostFinish",
                "Edging",
                "Machining",
                "Shape",
                "PartGroup",
                "InfoField1",
                "InfoField2",
                "InfoField3",
                "InfoField4",
                "InfoField5",
                "InfoField6",
                "InfoField7",
                "InfoField8",
                "InfoField9",
                "InfoField10",
                "InfoField11",
                "InfoField12",
                "InfoField13",
                "InfoField14",
                "InfoField15",
                "InfoField16",
                "InfoField17",
                "InfoField18",
                "InfoField19",
                "InfoField20",
                "GrainPatterns"
            });

            // An empty list leaves none of the optimisation settings readable from a template.
            Template.RegisterSafeType(typeof(OptimizeParameterSettingDto), new string[]
            {
            });
            Template.RegisterSafeType(typeof(MachineParameterSettingDto), new string[]
            {
                "Id",
                "Name",
                "OptimizeMode",
                "RipCut",
                "Trim",
                "TrimRecutsFront",
                "TrimRecutsBack",
                "NeedRecuts",
                "SequenceCopyOption",
                "ShiftPosition1",
                "ShiftPosition1Rotated"
            });
            Template.RegisterSafeType(typeof(Layout), new string[]
            {
                "Icon",
                "LayoutIndex",
                "CutTree",
                "SurplusMaterial",
                "ExceedsLimits",
                "CutTypeName"
            });
            Template.RegisterSafeType(typeof(SawCutEntity), new string[]
            {
                "Boards",
                "Parts",
                "Result",
                "CreatedTime",
                "SolutionCuttings",
                "FactorLength",
                "FactorSize"
            });
            Template.RegisterSafeType(typeof(SolutionCutting), new string[]
            {
                "Icon",
                "ProductUnits",
                "CutSections",
                "SurplusMaterial",
                "TotalCost",
                "Cost",
                "CutStrategy",
                "SolutionName",
                "Layouts"
            });
            Template.RegisterSafeType(typeof(Part), new string[]
            {
                "Icon",
                "SelectedMachine",
                "ImportFileDetailDto",
                "RequireQty",
                "QuantityLeft",
                "OrginalCutPartGrain",
                "OrginalCutPartWidth",
                "OrginalCutPartHeight",
                "Grain",
                "GrainDescribe"
            });
            Template.RegisterSafeType(typeof(BoardEntity), new string[]
            {
                "MatName",
                "MatKey",
                "Thick",
                "Width",
                "Length",
                "BoardNumber",
                "ConfirmDeleteVisible",
                "BoardID",
                "LapelID",
                "RowNumber",
                "Grain",
                "SheetType",
                "IsMixed",
                "MatPartType",
                "IsRotated"
            });
            Template.RegisterSafeType(typeof(MaterialDto), new string[]
            {
                "MaterialsCode",
                "MaterialsName",
                "MaterialsThickness",
                "BoardDtos",
                ""
            });
            // C# naming makes templates use member names as written, such as SolutionCuttings,
            // rather than snake_case.
            Template.NamingConvention = new CSharpNamingConvention();
            if (string.IsNullOrEmpty(template))
                template = "#Fentavan SMARTrim Printout;;;;;;;;;;|\r\n{% for item in SolutionCuttings %}#Cutting on Cut materials  Cut{{item.SolutionName}}|\r\n{% for item1 in item.Layouts %}L;1;{{item1.CutTree.Qty}} @Cut{{item.SolutionName}}  Cut{{item.SolutionName}}    Trim:17 Saw:3.8{{ sawStripPlaced }} 20  0 {{ sawKerfBoards }}{{ sawWidthDirection }} {{ sawOrientationBoards }} {{ sawScoringToolToTheTop }}|\r\n{\r\nS;{{item1.Sheet.SheetNumber}};1{{ materialID }}{{ overpack }}{{ Saw.boardDescription }}|\r\n{\r\nKT|\r\n{{SerializeCutTree(item1.CutTree)}}A|\r\nX|\r\nP; {{ Lzra }} B0|\r\nD{{item.Cost1}}|\r\nN{{item.Cost2}}|\r\n{\r\n{% for item2 in GetParts(item1).Keys %}{\r\n\r\nPF{{item2.Barcode}}; 0|\r\n{\r\n{% for item3 in item1.CutTree.PartIDs %}{\r\nP;1;Stuck; {{item2.PartWidth}}; {{item2.PartHeight}}; {{item2.MatBoardName}} 1 0 0 0| \r\nZ;Deco=Stand;|\r\n};\r\n{% endfor %}\r\n};\r\n{% endfor %}\r\n};\r\n};\r\nE|\r\n{% endfor %}\r\nE|\r\n{% endfor %}\r\n#Fentavan SMARTrim Printout {{ ProjectName }}";



            // The template is parsed on every call. The entity's properties become top-level
            // template variables, so the template loops over SolutionCuttings directly.
            Template t = Template.Parse(template);
            return t.Render(Hash.FromAnonymousObject(sawCutEntity));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private float GetBoardsArea(SawCutEntity sawCutEntity)
        {
            var area = 0f;
            foreach (var item in sawCutEntity.SolutionCuttings)
            {
                foreach (var item1 in item.Layouts)
                {
                    // As in GetPartsInfo, SheetID indexes the flattened board list. Each board
                    // area counts once per cycle.
                    var board = sawCutEntity.Boards[item1.SheetID];
                    area += item1.CutTree.Qty * board.Length * board.Width;
                }
            }
            // The division converts mm² to m²: 2440×1220 cut 3 times gives 8,930,400 mm², or
            // 8.9304 m².
            return area / 1000000f;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal GetScrapArea(SawCutEntity sawCutEntity)
        {
            decimal area = 0;
            foreach (var item in sawCutEntity.SolutionCuttings)
            {

                foreach (var item1 in item.Layouts)
                {
                    var parts = sawCutEntity.GetParts(item1);
                    // Only part area is summed here (width × height × count). The caller treats it
                    // as the area that is not waste.
                    area += parts.Sum(c => c.Key.PartWidth * c.Key.PartHeight * c.Value);



                }
            }
            return area / 1000000M;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Dictionary<Part, int> GetPartRequirements(SawCutEntity sawCutEntity)
        {
            Dictionary<Part, int> dictionary = new Dictionary<Part, int>();
            foreach (var item in sawCutEntity.SolutionCuttings)
            {
                foreach (var item1 in item.Layouts)
                {
                    foreach (var item2 in GetParts1(sawCutEntity, item1))
                    {
                        if (dictionary.ContainsKey(item2.Key))
                        {
                            dictionary[item2.Key] += item2.Value;
                        }
                        else
                        {
                            dictionary.Add(item2.Key, item2.Value);
                        }
                    }
                }
            }
            return dictionary;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Dictionary<Part, int> GetParts1(SawCutEntity sawCutEntity, Layout layout)
        {
            Dictionary<Part, int> keyValuePairs = new Dictionary<Part, int>();
            foreach (var item in sawCutEntity.GetParts(layout))
            {
                if (keyValuePairs.ContainsKey(item.Key))
                {
                    keyValuePairs[item.Key] += item.Value;
                }
                else
                {
                    keyValuePairs.Add(item.Key, item.Value);
                }
            }
            return keyValuePairs;
        }
        #endregion
    }
}
