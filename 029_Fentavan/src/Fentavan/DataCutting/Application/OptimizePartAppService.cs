/*
 * Runs a saw-cutting optimization and builds its reports. Imported parts and materials are turned
 * into nesting entities and passed to a nesting engine, which runs on a background task with a
 * 20-minute limit. The engine's placements become saw program strings plus three report models.
 * GetOptimizationResult builds the config and calls NestSawInitialization, which runs the engine
 * and stores its cutting-header list in two static fields. CuttingOperationResultHandle then
 * builds the per-material groups first, because both KPI builders read them. Optimized parts look
 * up those headers, so NestSawInitialization must run earlier on the same thread; GetSawImageSvgs
 * later re-parses the saw strings into per-material SVGs.
 */
using AutoMapper;
using Fentavan.DataCutting.Application.Contracts;
using Fentavan.DataCutting.Application.Shared;
using Fentavan.DataCutting.DataCutting.Entity;
using Fentavan.DataCutting.DataCutting.Entity.DataModel.SawModels;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Fentavan.DataCutting.Utility.FileCore.SawFile;
using DataCutting.Entity.DataModel;
using Newtonsoft.Json;
using NestingLibPort.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Utility.FileCore.SawFile;
using Svg;
using CuttingHeaderInfo = NestingLibPort.Model.CuttingHeaderInfo;
using SawNestConfig = Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig;
using PartEntity = Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity;
using BoardEntity = Fentavan.DataCutting.iCuttingNestSaw.Model.BoardEntity;
using Part = Fentavan.DataCutting.iCuttingNestSaw.Model.Part;
using CutOptimzationResult = DataCutting.Entity.DataModel.CutOptimzationResult;
using Fentavan.DataCutting.Service.GenericParse;

namespace Fentavan.DataCutting.Application
{
    /// <summary>
    /// 物料数据优化针对部件接口实现
    /// </summary>
    public class OptimizePartAppService : IOptimizePartAppService
    {
        /// <summary>
        /// Shared static list, replaced on every nesting run; concurrent optimizations overwrite
        /// each other's header data.
        /// </summary>
        public static List<CuttingHeaderInfo> cuttingHeaderInfos = new List<CuttingHeaderInfo>();
        /// <summary>
        /// Header list of the nesting run on the current thread, read when optimized parts are built.
        /// </summary>
        [ThreadStatic]
        private static List<CuttingHeaderInfo> runCuttingHeaderInfos;
        /// <summary>
        /// 计算出最优排版方式
        /// </summary>
        /// <param name="importFileDetailDtos">导入的部件数据</param>
        /// <param name="materialDtos">导入的物料数据</param>
        /// <param name="optimizeParameterSettingDto">排版参数设置</param>
        /// <param name="machineParameterSettingDto">机器参数设置</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OperationResult GetOptimizationResult(List<ImportFileDetailDto> importFileDetailDtos, List<MaterialDto> materialDtos, OptimizeParameterSettingDto optimizeParameterSettingDto, MachineParameterSettingDto machineParameterSettingDto)
        {
            // The lambda captures this result object and sets its type and message on every path
            // it completes, so the initial Success is replaced by the outcome of the run.
            var operationResult = new OperationResult(OperationResultType.Success);
            // All work runs inside the task, and the try/catch turns every exception into a Failed
            // result. Wait therefore returns normally rather than rethrowing; it reports only
            // whether the work finished in time.
            Task task = new Task(() =>
            {
                // Passed by ref to NestSawInitialization, which lowers it to 60 for any
                // MachineType other than "ProSaw"; only ProSaw machines nest with 90.
                var SmallStripValue = (decimal)90;
                try
                {
                    // The minimum usable offcut area is derived from its length and width, divided
                    // by 1,000,000 to turn square millimetres into square metres; 500 by 400 gives
                    // 0.2. It is written back into the settings object, so callers see the changed
                    // value. With both sides zero, the given area is kept.
                    if (machineParameterSettingDto.MinLengthUsableOffcuts != 0 || machineParameterSettingDto.MinWidthUsableOffcuts != 0)
                    machineParameterSettingDto.MinAreaUsableOffcuts =
                        machineParameterSettingDto.MinLengthUsableOffcuts *
                        machineParameterSettingDto.MinWidthUsableOffcuts / 1000000;
                    // Captured before NestSawInitialization runs, so when both minimum sides are
                    // zero the config keeps the zeros. The square-root sides that method derives
                    // reach the engine only as separate arguments.
                    SawNestConfig sawNestConfig = new SawNestConfig()
                    {
                        MinLengthUsableOffcuts = machineParameterSettingDto.MinLengthUsableOffcuts,
                        MinWidthUsableOffcuts = machineParameterSettingDto.MinWidthUsableOffcuts,
                        sawRadius = machineParameterSettingDto.RipCut,
                        ReducibleTrims = machineParameterSettingDto.ReducibleTrims,
                        Margin = 0,
                        LoopCount = 5,
                        ForceHorizonCut = machineParameterSettingDto.ForceHorizonCut,
                        MinAreaUsableOffcuts = machineParameterSettingDto.MinAreaUsableOffcuts
                    };

                    // The first imported row names the batch; an empty list throws here and ends
                    // up as a Failed result through the catch below.
                    string BatchName = importFileDetailDtos[0].FileName;
                    // The engine instance configured here is used for the whole run: nesting, saw
                    // strings and overlap placements all come from the same NestSaw.
                    ICutNestSaw NestSaw = CutNestSaw.GetInstance(sawNestConfig);
                    ResultNestingEntityDIC resultNestingEntity = NestSawInitialization(
                        importFileDetailDtos, materialDtos, machineParameterSettingDto, ref SmallStripValue,
                        sawNestConfig, BatchName,NestSaw);

                    //存在未能排版的部件
                    if (resultNestingEntity.unUsedParts != null && resultNestingEntity.unUsedParts.Count > 0)
                    {
                        operationResult.ResultType = OperationResultType.Failed;
                        StringBuilder unUsedPartsBuilder = new StringBuilder();
                        // Each unplaced part is projected to an anonymous type, whose ToString
                        // lists the property names and values in braces; entries are joined with
                        // ";" into the message.
                        resultNestingEntity.unUsedParts
                            .ConvertAll(p => new { p.Cleng, p.CThk, p.CWidth, p.DetailName, p.MatName })
                            .ForEach(p => unUsedPartsBuilder.Append(p.ToString() + ";"));
                        operationResult.Message = "存在无法排版的部件：" + unUsedPartsBuilder.ToString();
                        // Returns from the task lambda only; the method still waits and then
                        // returns the Failed result with the list of unplaced parts.
                        return;
                    }

                    List<string> sawList = new List<string>();
                    // With partitioning the engine returns several saw strings; otherwise the
                    // single string is wrapped in a one-item list, so SawString is always a list.
                    if (optimizeParameterSettingDto.IsPartitionSaw)
                    {
                        sawList = NestSaw.CreateSawString(optimizeParameterSettingDto.IsPartitionSaw);
                    }
                    else
                    {
                        sawList.Add(NestSaw.CreateSawString());
                    }

                    // These per-material placement groups feed every report built below, including
                    // the chart patterns, the UI groups and both KPI models.
                    List<CutOptimzationResult.CutPlacementBlockInfoData> overLapPlaceMentInfos =
                        NestSaw.GetOverLapPlaceMentInfos();

                    // Data holds a CuttingResultReportDto boxed as object; GetSawImageSvgs casts
                    // it back.
                    operationResult.Data = CuttingOperationResultHandle(sawList, resultNestingEntity,
                        overLapPlaceMentInfos, sawNestConfig, BatchName);
                    operationResult.ResultType = OperationResultType.Success;
                    operationResult.Message = "优化完成";

                }
                catch (Exception ex)
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = "优化计算异常：" + ex.Message;
                }
            });
            task.Start();
            // 20 * 60 * 1000 = 1,200,000 ms, which is twenty minutes; Wait returns false if the
            // task has not finished by then.
            var taskResult = task.Wait(20 * 60 * 1000);
            if (!taskResult)
            {
                // A timeout is the only case that throws to the caller; every other failure comes
                // back as a Failed OperationResult.
                throw new Exception("优化超时！");
            }
            return operationResult;

        }



        /// <summary>
        /// 切割优化操作返回结果
        /// </summary>
        /// <param name="sawList"></param>
        /// <param name="r"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object CuttingOperationResultHandle(List<string> sawList, ResultNestingEntityDIC r, List<CutOptimzationResult.CutPlacementBlockInfoData> overLapPlaceMentInfos, SawNestConfig cutConfig, string BatchName)
        {
            // Assembles the report: the saw strings as given, the per-material UI groups, the
            // CutRite-style chart data and the KPI summary.
            var cuttingResultReportDto = new CuttingResultReportDto();
            cuttingResultReportDto.SawString = sawList;
            // Must run first: both KPI builders below take these groups as input for area and
            // waste totals.
            cuttingResultReportDto.resultMatGroupCuttings =
                ConvertToResultMatGroupCuttingsHandle(r, overLapPlaceMentInfos);

            cuttingResultReportDto.cutRiteResultData =
                ConvertToOptimizationKpisHandle(r, overLapPlaceMentInfos, cuttingResultReportDto.resultMatGroupCuttings, cutConfig, BatchName);
            // Takes the same groups plus the engine's result dictionary to produce the summary
            // KPIs.
            cuttingResultReportDto.optimizationKpis = ConvertToOptimizationKpisHandle(cuttingResultReportDto.resultMatGroupCuttings
                            , overLapPlaceMentInfos, r.ResultEitiesDic);
            
            return cuttingResultReportDto;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CutRiteResultData ConvertToOptimizationKpisHandle(ResultNestingEntityDIC r, List<CutOptimzationResult.CutPlacementBlockInfoData> overLapPlaceMentInfos,
            List<ResultMatGroupCutting> resultMatGroupCuttings, SawNestConfig cutConfig, string BatchName)
        {
            // Scrap is total waste over total board area across all material groups, as a
            // percentage; waste 1.2 over area 6 gives 20. JobId is a new GUID on every call.
            CutRiteResultData optimizationKpis = new CutRiteResultData()
            {
                PercentageOfScrap = (float)(resultMatGroupCuttings.Select(p => p.WasteNum).Sum() / resultMatGroupCuttings.Select(p => p.PakingAreaNum).Sum() * 100),
                SawBladeThickness = (float)cutConfig.sawRadius,
                JobId = Guid.NewGuid().ToString(),
                CuttingJobName = BatchName,
                Type = "CutRiteOptimizationResult",
                UnitOfLength = "m"
            };

            // Item1 holds one chart pattern per placed board and Item2 the optimized parts from
            // all boards, in the same loop order.
            var chartAndOptimizedparts = ConvertToChartatternHandle(r, overLapPlaceMentInfos);
            optimizationKpis.ChartPatterns = chartAndOptimizedparts.Item1;
            optimizationKpis.OptimizedParts = chartAndOptimizedparts.Item2;
            return optimizationKpis;
        }

        /// <summary>
        /// 处理传统的图层Chartpattern和Optimizedpart
        /// </summary>
        /// <param name="r"></param>
        /// <param name="overLapPlaceMentInfos"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<Chartpattern[], Optimizedpart[]> ConvertToChartatternHandle(ResultNestingEntityDIC r, List<CutOptimzationResult.CutPlacementBlockInfoData> overLapPlaceMentInfos)
        {
            List<Chartpattern> chartpatternList = new List<Chartpattern>();
            List<Optimizedpart> optimizedpartList = new List<Optimizedpart>();
            // Counts boards across all material groups starting at 1, so pattern numbers keep
            // increasing when the material changes; cycle 7 gives Number "00007".
            int cycleIndex = 1;
            // Passed by ref to ConvertToPartHandle so part IDs stay unique across every pattern in
            // the result, not only within one board.
            int partId = 1;
            foreach (var perPlacementInfo in overLapPlaceMentInfos)
            {
                // Indexes BoardInfo in step with PlaceInfoList, so the n-th placement takes its
                // size and thickness from the n-th board entry.
                int i = 0;
                foreach (var placeInfo in perPlacementInfo.PlaceInfoList)
                {
                    Chartpattern chartpattern = new Chartpattern();
                    chartpattern.BoardCode = perPlacementInfo.Mat;
                    chartpattern.BoardCodeId = placeInfo.BoardID;
                    chartpattern.Number = cycleIndex.ToString("D5");
                    var boardInfo = perPlacementInfo.BoardInfo[i];
                    chartpattern.DimX = Convert.ToSingle(boardInfo.BoardLength.ToString());
                    chartpattern.DimY = Convert.ToSingle(boardInfo.BoardWidth.ToString());
                    chartpattern.DimZ = Convert.ToSingle(boardInfo.BoardThick.ToString());
                    // A placement repeated by overlapping copies is cut once as a stack: one base
                    // plus two overlaps gives Quantity and Cycles of 3.
                    int quantity = 1;
                    if (placeInfo.overLapCutPlacementBlockInfos != null && placeInfo.overLapCutPlacementBlockInfos.Count() > 0)
                    {
                        quantity += placeInfo.overLapCutPlacementBlockInfos.Count();
                    }
                    chartpattern.Quantity = quantity;
                    chartpattern.Cycles = quantity;
                    chartpattern.CycleIndex = cycleIndex;
                    chartpattern.MaterialCode = perPlacementInfo.Mat;
                    chartpattern.NestedPartsNumber = perPlacementInfo.partNumber;
                    chartpattern.PatternId = chartpattern.Number;
                    chartpattern.IsRotated = false;
                    chartpattern.Grain = "NoPreferenceLength";
                    chartpattern.PanelType = "Unknown";

                    List<NestingLibPort.RectUtil.Model.BolckSize> bolckSizeLists =
                        new List<NestingLibPort.RectUtil.Model.BolckSize>();
                    // The part list holds the base placement's blocks followed by the blocks of
                    // each overlapping copy, so stacked boards list all their parts.
                    bolckSizeLists.AddRange(placeInfo.bolckSizes);

                    if (placeInfo.overLapCutPlacementBlockInfos != null && placeInfo.overLapCutPlacementBlockInfos.Count() > 0)
                    {
                        foreach (var perOverLapCutPlacementBlockInfo in placeInfo.overLapCutPlacementBlockInfos)
                        {
                            bolckSizeLists.AddRange(perOverLapCutPlacementBlockInfo.bolckSizes);
                        }
                    }
                    // Advances partId by the number of blocks; starting at 1 with 4 blocks, the
                    // parts get 1 to 4 and the next pattern starts at 5.
                    chartpattern.Parts = ConvertToPartHandle(bolckSizeLists, ref partId);

                    //剩余率=(1-已使用面积/板材总面积)*100
                    double f2 = Convert.ToDouble(placeInfo.UsdAreaSum);
                    double f3 = Convert.ToDouble(placeInfo.PakingArea);
                    // Used area 4.5 on a packing area of 6 gives (1 - 0.75) * 100 = 25.
                    double ration = (1 - (f2 / f3)) * 100;
                    chartpattern.PercentageOfScrap = Convert.ToSingle(ration.ToString());

                    // The optimized parts for this board are appended after the pattern, using the
                    // board's thickness for every block on it.
                    chartpatternList.Add(chartpattern);
                    cycleIndex++;
                    i++;
                    //优化部件信息
                    optimizedpartList.AddRange(ConvertBolckSizeToOptimizedpart(bolckSizeLists, Convert.ToSingle(boardInfo.BoardThick.ToString())));
                }
            }
            return new Tuple<Chartpattern[], Optimizedpart[]>(chartpatternList.ToArray(), optimizedpartList.ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetIGPartTypeStr(bool isReminent)
        {
            // Both Part and Optimizedpart types come from this mapping of the remnant flag.
            if (isReminent)
            {
                return "ScrapPart";
            }
            return "NormalPart";
        }

        /// <summary>
        /// 块矩形转为报告中的部件Optimizedpart数据模型
        /// </summary>
        /// <param name="bolckSizes"></param>
        /// <param name="BoardThick"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<Optimizedpart> ConvertBolckSizeToOptimizedpart(List<NestingLibPort.RectUtil.Model.BolckSize> bolckSizes, float BoardThick)
        {
            var part = new List<Optimizedpart>();
            foreach (var bolckSize in bolckSizes)
            {
                // Uses the header list stored by this thread's nesting run and falls back to the
                // shared static list when the thread has none.
                var cuttingHeaderInfo = (runCuttingHeaderInfos ?? cuttingHeaderInfos).Where(a => a.UPI == bolckSize.path.upi);
                // Blocks whose UPI has no matching header are skipped, so this list can hold fewer
                // entries than the chart patterns' Parts.
                if (cuttingHeaderInfo != null && cuttingHeaderInfo.Count() > 0)
                {
                    // When several headers share a UPI, only the first one found is used.
                    var cuttingHeader = cuttingHeaderInfo.First();

                    var optimizedpart = new Optimizedpart();
                    // Each block gets a fresh GUID and a quantity of 1, so repeated parts appear
                    // as separate entries rather than one counted entry.
                    optimizedpart.OptimizedPartId = Guid.NewGuid().ToString();
                    optimizedpart.Code = optimizedpart.Code = bolckSize.partName;
                    optimizedpart.Width = (float)bolckSize.Width;
                    optimizedpart.Height = (float)bolckSize.Height;
                    optimizedpart.Thickness = BoardThick;
                    optimizedpart.Quantity = 1;
                    optimizedpart.MaxQuantity = 0;
                    optimizedpart.Material = bolckSize.matName;
                    optimizedpart.Type = GetIGPartTypeStr(bolckSize.isRenamant);
                    // A rotation value of 4 is reported as "NoPreferenceRotation"; every other
                    // value as "NoPreferenceLength".
                    optimizedpart.Grain = bolckSize.rotation == 4 ? "NoPreferenceRotation" : "NoPreferenceLength";

                    // The custom fields come from the header matched by UPI, not from the block
                    // itself.
                    optimizedpart.CustomInfoFields = ConvertToCustomInfoFields(cuttingHeader);
                    part.Add(optimizedpart);

                }

            }
            return part;
        }

        /// <summary>
        /// 切割头信息转为自定义信息字段
        /// </summary>
        /// <param name="cuttingHeader"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Custominfofields ConvertToCustomInfoFields(CuttingHeaderInfo cuttingHeader)
        {
            // Info1 to Info10 map to the ten report fields in fixed order, so a change in the
            // header's column order changes these fields.
            return new Custominfofields()
            {
                TemplateFinishedLength = cuttingHeader.Info1,
                TemplateFinishedWidth = cuttingHeader.Info2,
                TemplatePartId = cuttingHeader.Info3,
                TemplateLabelDemand = cuttingHeader.Info4,
                MyCustomColumn03 = cuttingHeader.Info5,
                MyCustomColumn04 = cuttingHeader.Info6,
                MyCustomColumn08 = cuttingHeader.Info7,
                MyCustomColumn22 = cuttingHeader.Info8,
                MyCustomColumn23 = cuttingHeader.Info9,
                MyCustomColumn25 = cuttingHeader.Info10
            };
        }

        /// <summary>
        /// 切割引擎的库存件块矩形转为报告中的奖罚Part数据模型
        /// </summary>
        /// <param name="bolckSizes"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Part[] ConvertToPartHandle(List<NestingLibPort.RectUtil.Model.BolckSize> bolckSizes, ref int partId)
        {
            var part = new List<Part>();
            foreach (var bolckSize in bolckSizes)
            {
                var p = new Part();

                p.Code = bolckSize.partName;
                p.DimX = (float)bolckSize.Width;
                p.DimY = (float)bolckSize.Height;
                // Each part gets a one-element layer array holding 0, zero offsets and sequence
                // number 0; only code, size, type and ID vary per block.
                p.LayerIndexes = new int[1];
                p.OffsetX = 0.0f;
                p.OffsetY = 0.0f;
                p.PartId = partId;
                p.Type = GetIGPartTypeStr(bolckSize.isRenamant);
                p.SequenceNumber = 0;
                // The ref counter is advanced here, so the caller sees the next free ID after the
                // call.
                partId += 1;
                part.Add(p);
            }
            return part.ToArray();

        }
        /// <summary>
        /// 转为UI界面的5个数据格式ResultMatGroupCutting
        /// </summary>
        /// <param name="r"></param>
        /// <param name="overLapPlaceMentInfos"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<ResultMatGroupCutting> ConvertToResultMatGroupCuttingsHandle(ResultNestingEntityDIC r, List<CutOptimzationResult.CutPlacementBlockInfoData> overLapPlaceMentInfos)
        {
            List<ResultMatGroupCutting> resultMatGroupCuttings = new List<ResultMatGroupCutting>();
            foreach (var perPlacementInfo in overLapPlaceMentInfos)
            {
                // Sums the block counts of every board in this material group; blocks in
                // overlapping copies are not included.
                int partsCount = 0;
                ResultMatGroupCutting resultMatGroupCutting = new ResultMatGroupCutting();
                resultMatGroupCutting.Mat = perPlacementInfo.Mat;
                resultMatGroupCutting.Size_Z = perPlacementInfo.Size_Z;

                //板材个数
                resultMatGroupCutting.boardCount = perPlacementInfo.BoardInfo.Count();
                // One entry per placed board, carrying its area figures, blocks and SVG document
                // for display.
                List<PartMergeInfo> boardInfos = new List<PartMergeInfo>();
                foreach (var plc in perPlacementInfo.PlaceInfoList)
                {
                    PartMergeInfo pm = new PartMergeInfo();
                    // Used share of the board as a percentage with two decimals: 4.5 used over 6
                    // gives "75.00". Chart patterns instead report the remaining share.
                    pm.AreaRation = string.Format("{0:0.00}",
                        Convert.ToDouble(plc.UsdAreaSum) / Convert.ToDouble(plc.PakingArea) * 100)
                        ;
                    pm.bolckSizes = plc.bolckSizes;
                    pm.H = plc.H;
                    pm.W = plc.W;
                    pm.PakingArea = Convert.ToDouble(plc.PakingArea);
                    pm.partsCount = plc.bolckSizes.Count;
                    pm.svgDocResult = plc.svgDoc;
                    pm.UsdAreaSum = Convert.ToDouble(plc.UsdAreaSum);
                    pm.Waste = Convert.ToDouble(plc.Waste);
                    partsCount += pm.partsCount;


                    boardInfos.Add(pm);
                }
                resultMatGroupCutting.partsCount = partsCount;
                resultMatGroupCutting.boardInfoList = boardInfos;
                resultMatGroupCutting.WasteNum = boardInfos.Sum(p => p.Waste);
                // Computed from summed areas, so boards are weighted by size: 4 of 6 plus 5 of 6
                // gives 9 of 12, "75.00".
                resultMatGroupCutting.UsedRatio = string.Format("{0:0.00}", boardInfos.Sum(p => p.UsdAreaSum) / boardInfos.Sum(p => p.PakingArea) * 100);
                resultMatGroupCutting.UsedAreaNum = boardInfos.Sum(p => p.UsdAreaSum);
                resultMatGroupCutting.PakingAreaNum = boardInfos.Sum(p => p.PakingArea);

                resultMatGroupCuttings.Add(resultMatGroupCutting);
            }

            return resultMatGroupCuttings;
        }

        /// <summary>
        /// 优化性能KPIS
        /// </summary>
        /// <param name="resultMatGroupCuttings"></param>
        /// <param name="overLapPlaceMentInfos"></param>
        /// <param name="ResultEitiesDic"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private OptimizationKpis ConvertToOptimizationKpisHandle(List<ResultMatGroupCutting> resultMatGroupCuttings,
            List<CutOptimzationResult.CutPlacementBlockInfoData> overLapPlaceMentInfos, Dictionary<string, List<ResultNestingEntity>> ResultEitiesDic)
        {
            // Board area and used area are summed over all material groups; the waste figures
            // below are their difference.
            OptimizationKpis optimizationKpis = new OptimizationKpis();
            optimizationKpis.BoardsArea = Convert.ToSingle(resultMatGroupCuttings.Sum(p => p.PakingAreaNum).ToString());
            float area1 = Convert.ToSingle(resultMatGroupCuttings.Sum(p => p.UsedAreaNum).ToString());
            //cuts【切割总次数】
            optimizationKpis.Cuts = overLapPlaceMentInfos.Sum(p => p.PlaceInfoList.Sum(placeInfo => {
                // Each placement counts once plus once per overlapping copy, so a stacked
                // placement multiplies its counts.
                var i = 1;
                if (placeInfo.overLapCutPlacementBlockInfos != null && placeInfo.overLapCutPlacementBlockInfos.Count() > 0)
                {
                    i += placeInfo.overLapCutPlacementBlockInfos.Count();
                }
                // Counts only non-remnant blocks: 5 parts on a placement with 2 overlapping copies
                // add 15 cuts.
                return placeInfo.bolckSizes.Count(b => !b.isRenamant) * i;
            })
               );//切割的总次数

            //WasteArea浪费面积

            optimizationKpis.WasteArea = optimizationKpis.BoardsArea - area1;

            //PercentageOfOptimization
            float ration1 = area1 / optimizationKpis.BoardsArea;
            // Kept as a fraction rather than times 100: 9 used over 12 gives 0.75.
            // PercentageOfWaste below is a fraction in the same way.
            optimizationKpis.PercentageOfOptimization = Convert.ToSingle(ration1.ToString());

            //PercentageOfWaste
            optimizationKpis.PercentageOfWaste = optimizationKpis.WasteArea / optimizationKpis.BoardsArea;



            // Same multiplication as Cuts but counts remnant blocks only: 2 offcuts with 1
            // overlapping copy add 4.
            optimizationKpis.OffcutsProduced = overLapPlaceMentInfos.Sum(p => p.PlaceInfoList.Sum(placeInfo => {
                var i = 1;
                if (placeInfo.overLapCutPlacementBlockInfos != null && placeInfo.overLapCutPlacementBlockInfos.Count() > 0)
                {
                    i += placeInfo.overLapCutPlacementBlockInfos.Count();
                }
                return placeInfo.bolckSizes.Count(b => b.isRenamant) * i;
            })
                 );//残件数目

            // One cycle per placement across all material groups; overlapping copies do not add
            // cycles here.
            int CyclesCount = overLapPlaceMentInfos.Select(p => p.PlaceInfoList).Sum(p => p.Count());
            optimizationKpis.CyclesCount = CyclesCount;
            // Counted from BoardInfo entries per group, which can differ from CyclesCount.
            optimizationKpis.NumberOfBoards = resultMatGroupCuttings.Sum(p => p.boardCount);

            // Head cuts and recuts are always reported as 0.
            int headCuts = 0;
            int recuts = 0;
            //头切
            optimizationKpis.HeadCuts = headCuts;
            //复切
            optimizationKpis.Recuts = recuts;
            //优化结果分点统计结算结果。
            var matGroupsRecurReturns = CalcCutSawCommd.CalcCutKpies(overLapPlaceMentInfos);
            // Horizontal and vertical cut counts come from CalcCutSawCommd.CalcCutKpies over the
            // same placement groups.
            optimizationKpis.HorizontalCutCount = matGroupsRecurReturns.HorizontalCutCount;
            optimizationKpis.VerticalCutCount = matGroupsRecurReturns.VerticalCutCount;
            return optimizationKpis;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ResultNestingEntityDIC NestSawInitialization(List<ImportFileDetailDto> importFileDetailDtos, List<MaterialDto> materialDtos,
            MachineParameterSettingDto machineParameterSettingDto, ref decimal SmallStripValue, SawNestConfig sawNestConfig, string BatchName, ICutNestSaw NestSaw)
        {
            // Both conversions take the machine settings, so part and board entities are built for
            // the current machine.
            List<PartEntity> partEntitys = importFileDetailDtos.ConvertToPartEntities(machineParameterSettingDto);
            List<BoardEntity> boardEntitys = materialDtos.ConvertToBoardEntities(machineParameterSettingDto);
            // With no minimum sides given, both sides become the square root of the minimum area:
            // an area of 0.25 gives 0.5 for each.
            if (machineParameterSettingDto.MinLengthUsableOffcuts == 0 && machineParameterSettingDto.MinWidthUsableOffcuts == 0)
            {
                machineParameterSettingDto.MinLengthUsableOffcuts =
                    machineParameterSettingDto.MinWidthUsableOffcuts = (decimal)Math.Sqrt((double)machineParameterSettingDto.MinAreaUsableOffcuts);
            }
            // The caller's value is kept only for "ProSaw"; the comparison is exact and
            // case-sensitive.
            if (machineParameterSettingDto.MachineType != "ProSaw")
            {
                SmallStripValue = 60;
            }

            // The possibly derived minimum sides, the area and the strip value are passed as
            // arguments alongside the config, whose own side values were set by the caller.
            var resultNestingEntity = NestSaw.CuttingNestEntitiesResult(partEntitys, boardEntitys, BatchName, sawNestConfig,
                machineParameterSettingDto.MinLengthUsableOffcuts, machineParameterSettingDto.MinWidthUsableOffcuts,
                machineParameterSettingDto.MinAreaUsableOffcuts, SmallStripValue,true, machineParameterSettingDto.ReducibleTrims, machineParameterSettingDto.TrimRecutsBack, machineParameterSettingDto.TrimRecutsFront);
            // Stores the run's header list in the shared field and in this thread's field.
            // ConvertBolckSizeToOptimizedpart reads the thread's list, so report building must run
            // after this on the same thread.
            cuttingHeaderInfos = runCuttingHeaderInfos = NestSaw.GetCuttingHeaderInfos();

            return resultNestingEntity;
        }
        /// <summary>
        /// 根据每个板材的SVG结果文本初始化分解得到SVG,方便切换
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ResultMatGroupCutting> GetSawImageSvgs(OperationResult result, float sawRadius)
        {
            List<ResultMatGroupCutting> matCuttingGroupList = new List<ResultMatGroupCutting>();
            Dictionary<string, List<Svg.SvgDocument>> matNameSvgDocList = new Dictionary<string, List<Svg.SvgDocument>>();
            // Expects the Data set by a completed GetOptimizationResult, that is a
            // CuttingResultReportDto holding the saw strings.
            var crwd = ((result.Data as CuttingResultReportDto).SawString);
            foreach (var item in crwd)
            {
                // Each saw string is split on "_cnpp_", empty pieces are dropped, and the
                // remaining pieces go to one deserializer.
                string[] sArray = new string[] { "_cnpp_" };//定义分隔符
                var sawDeserializer = new SawDeserializer(item.Split(sArray, StringSplitOptions.RemoveEmptyEntries), null, null);
                // The dictionary is passed by ref and filled across all saw strings, so
                // partitioned output for one material ends up under one key.
                sawDeserializer.GetMatXmlDic(ref matNameSvgDocList);
            }
            foreach (var item in matNameSvgDocList)
            {
                // One group per material name, holding only SVG documents; the area and count
                // fields stay at their defaults.
                var matGroup = new ResultMatGroupCutting();
                matGroup.Mat = item.Key;
                matGroup.boardInfoList = new List<PartMergeInfo>();
                foreach (var svgDoc in item.Value)
                {
                    PartMergeInfo partMergeInfo = new PartMergeInfo();
                    partMergeInfo.svgDocResult = svgDoc;
                    matGroup.boardInfoList.Add(partMergeInfo);
                }
                matCuttingGroupList.Add(matGroup);
            }
            return matCuttingGroupList;
        }
       
    }
}
