/*
 * Nests cut parts onto stock boards one material group at a time, then collects the parts that
 * were left unplaced. ShowMixShapeNesting and ComputeLayOutNesting each reset the shared header
 * collections, group partPolygons by Mat, run a nesting routine per group with one running counter
 * passed by ref, and add the headers returned by a GetUnplacedHeaders variant to leftoverParts.
 * NestUntilNoAvailableBoard works in three phases. It first places one best layout per board while
 * TrySelectAllMaterialBoard allows, then places stock-capped multi-board layouts while
 * TrySelectAdapt2PerBoard allows, and finally uses a fallback board for whatever remains. Each
 * phase builds a SawPieceNesting engine for currentBoard, draws each chosen layout as SVG, and
 * removes the placed blocks from the working list. Results go into shared fields (layoutObjects,
 * placedParts, partGroups) and are also returned.
 */
using Nesting.Merging;
namespace DataCutting.OptimiseMain
{
    using SawPieceNesting = Fentavan.DataCutting.CutLogic.CutParLogic;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using NestingLibPort.Data;
    using NestingLibPort.Model;
    using NestingLibPort.RectUtil.Model;
    using NestingLibPort.Util;

    /// <summary>
    /// 智能排版任务
    /// </summary>
    internal partial class NestingOptimizer
    {
        #region
        //展示
        private void ShowMixShapeNesting()
        {
            // Two-step display pass: each procedure group is nested with NestBlocksOnBoards, then
            // every group's results are drawn together as one SVG print batch.
            List<ResultNestingEntity> allResults = new List<ResultNestingEntity>();
            nestingResultsByMaterial = new Dictionary<string, List<ResultNestingEntity>>();
            placedParts = new List<CuttingHeaderInfo>();
            partGroups = new List<List<CuttingHeaderInfo>>();
            leftoverParts = new List<CuttingHeaderInfo>();
            // The counter starts at 1 and is passed by ref to every group, so numbering carries on
            // from one material to the next.
            int tempNestingCount = 1;
            foreach (IGrouping<string, NestPath> item in partPolygons.GroupBy(o => o.Mat))
            {
                nestingResults = NestBlocksOnBoards(item.Key, item.ToList(), ref tempNestingCount);
                // GroupBy yields each key once, so Add never sees a duplicate material key here.
                nestingResultsByMaterial.Add(item.Key, nestingResults);
            }
            allResults = new List<ResultNestingEntity>();
            nestingResultsByMaterial.Values.ToList().ForEach(o => { allResults.AddRange(o); });
            // All groups' results are flattened first, so the unplaced parts are judged against
            // every material's nesting at once.
            leftoverParts.AddRange(GetUnplacedHeaders(allResults, cuttingParts));
        }

        //计算
        private void ComputeLayOutNesting()
        {
            // Compute pass, parallel to ShowMixShapeNesting, but it runs NestUntilNoAvailableBoard
            // and draws with GetUnplacedHeadersFromLayout. The header collections are reset first so results
            // from a previous run never mix in.
            layoutObjectsByMaterial = new Dictionary<string, List<ResultNestLyObjectEntity>>();
            leftoverParts = new List<CuttingHeaderInfo>();
            partGroups = new List<List<CuttingHeaderInfo>>();
            placedParts = new List<CuttingHeaderInfo>();
            int tempNestingCount = 1;
            foreach (IGrouping<string, NestPath> item in partPolygons.GroupBy(o => o.Mat))
            {
                layoutObjects = NestUntilNoAvailableBoard(item.Key, item.ToList(), ref tempNestingCount);
                // The list stored here is also left in the layoutObjects field, because
                // NestUntilNoAvailableBoard assigns and returns that same list.
                layoutObjectsByMaterial.Add(item.Key, layoutObjects);
            }
            List<ResultNestLyObjectEntity> allLayouts = new List<ResultNestLyObjectEntity>();
            layoutObjectsByMaterial.Values.ToList().ForEach(o => { allLayouts.AddRange(o); });
            leftoverParts.AddRange(GetUnplacedHeadersFromLayout(allLayouts, cuttingParts));
        }
        #endregion 内部函数

        #region 自动排版核心方法

        /// <summary>
        /// Nests one material group's parts and returns one result per layout. A result pairs the
        /// SVG, the layout and the board. NestingCount is advanced only from the attempt that is
        /// kept.
        /// </summary>
        private List<ResultNestLyObjectEntity> NestUntilNoAvailableBoard(string procedureCode, List<NestPath> nestPaths, ref int NestingCount)
        {
            //卡片数组
            List<Dictionary<LayOutModeObject, ResultNestLyObjectEntity>> nests = new List<Dictionary<LayOutModeObject, ResultNestLyObjectEntity>>();
            // The attempt count is 1, so the outer loop runs once. The code after it can still
            // compare several attempts and keep the one with the fewest layouts.
            int nestingLaySheet = 1;//已经处理完的卡片数量
            List<int> modelsLayCounts = new List<int>(); //用于记录同一方式排版各方案张数的叠加
            // The reset happens on every call. When a caller loops over several materials,
            // partGroups keeps only the last call's groups, while placedParts keeps growing.
            partGroups = new List<List<CuttingHeaderInfo>>();//用于记录裁剪任务的分块信息
            for (int i = 0; i < nestingLaySheet; i++)//while 卡片未处理完
            {
                // Local counter that FilterLayoutBlocks advances. It is copied back to
                // NestingCount only for the chosen attempt.
                int NestingLayCount = NestingCount;  //待排数量       
                List<CuttingHeaderInfo> tempCuttingHeaderInfo = new List<CuttingHeaderInfo>();
                // The working block list is rebuilt from nestPaths for each attempt, so blocks
                // removed in one attempt never affect another.
                List<BolckSize> bolckSizes = PartMerger.ToBlockSizes(nestPaths);//排版算法输入格式
                // Board stock is deep-cloned from boards, so decrementing BoardNumber below
                // never changes the source list.
                boardsCopy = ObjectCopyHelper.DeepCopy<List<BoardEntity>>(boards);
                Dictionary<LayOutModeObject, ResultNestLyObjectEntity> keyValuePairs = new Dictionary<LayOutModeObject, ResultNestLyObjectEntity>();
                // First phase: one best layout per iteration, one board used each time. The loop
                // relies on RemoveAll shrinking bolckSizes or on TrySelectAllMaterialBoard turning false.
                // Otherwise it would never end.
                while (bolckSizes.Count() > 0 && TrySelectAllMaterialBoard(bolckSizes, procedureCode))     //while没排完
                {
                    ResultNestLyObjectEntity result = new ResultNestLyObjectEntity();
                    string BoardCode = string.Empty;
                    // SelectPartsForBoard selects the parts for currentBoard and writes the chosen board code
                    // through BoardCode.
                    List<NestPath> tempbolckSizes = SelectPartsForBoard(bolckSizes, currentBoard, ref BoardCode).Select(x => new NestPath(x)).ToList();
                    binPath = CreateBoardPath(currentBoard); //取设计板材，创建搜索对象
                    SawPieceNesting sawPieceNesting;
                    sawPieceNesting = new SawPieceNesting(new RectangleF(0, 0, currentBoard.Length, currentBoard.Width), tempbolckSizes, sawConfig.sawRadius, nestConfig, currentBoard);
                    sawPieceNesting.TestGetLayOutMode(50, 1, 0);    //进行组合搜索
                    LayOutModeObject bestLayOutMode = sawPieceNesting.LayOutModeResult;///计算最优排版
                    tempCuttingHeaderInfo.AddRange(sawPieceNesting.CuttingHeaderInfos);//添加裁切信息
                    // FilterLayoutBlocks gets every header gathered so far in this attempt and may
                    // advance NestingLayCount through ref.
                    FilterLayoutBlocks(tempCuttingHeaderInfo, bestLayOutMode, ref NestingLayCount);
                    #region  添加当前排样结果的SVG信息
                    Svg.SvgDocument svgDocResult = NestingLibPort.Util.MergBolcksSvgDocument.drawBolckResultSVG(bestLayOutMode.layOutMode, sawConfig.sawRadius);
                    bestLayOutMode.svgDocResult = svgDocResult;
                    // The same SVG document is kept on the layout object and on the result.
                    result.svgDocument = svgDocResult;
                    result.LayOutModeObject = bestLayOutMode;
                    result.BoardEntity = currentBoard;
                    #endregion
                    #region 削掉已经排完的部分
                    foreach (RectangleSize rectangleSize in bestLayOutMode.bolckSizes)     //遍历当前方案中每种排法
                    {
                        // RemoveAll drops every block that matches this rectangle's part name,
                        // height, width and material, not just one. Repeated identical blocks
                        // therefore disappear together.
                        bolckSizes.RemoveAll(x => x.partName == rectangleSize.path?.partName && x.Height == rectangleSize.Height && x.Width == rectangleSize.Width && x.matName == rectangleSize.matName);
                    }
                    #endregion
                    // Each pass of this phase uses exactly one board of the current stock.
                    currentBoard.BoardNumber -= 1;
                    // Dictionary.Add throws if the same layout object is added twice in one
                    // attempt.
                    keyValuePairs.Add(bestLayOutMode, result);
                }
                while (bolckSizes.Count() > 0 && TrySelectAdapt2PerBoard(procedureCode, bolckSizes))
                {
                    // This is a snapshot of the stock before any decrement, used below to cap how
                    // many boards the layouts may take.
                    int tempboardNumberFinal = currentBoard.BoardNumber;
                    // In this phase every remaining block is offered to the engine, not a
                    // per-board selection.
                    List<NestPath> tempbolckSizes = bolckSizes.Select(x => new NestPath(x)).ToList();
                    binPath = CreateBoardPath(currentBoard); //取设计板材，创建搜索对象
                    SawPieceNesting sawPieceNesting;
                    sawPieceNesting = new SawPieceNesting(new RectangleF(0, 0, currentBoard.Length, currentBoard.Width), tempbolckSizes, sawConfig.sawRadius, nestConfig, currentBoard);
                    sawPieceNesting.StartSegmentType(50, 1, 0);
                    LayOutSolution lyOutInfoes = sawPieceNesting.Solution;
                    List<LayOutModeObject> layOutModes = new List<LayOutModeObject>();
                    int usedBoardNumber = 0;
                    // Layouts with the highest layCount get stock first.
                    foreach (LayOutModeObject layOutMode in lyOutInfoes.layOutModeObjects.OrderByDescending(o => o.layCount))
                    {
                        if (usedBoardNumber >= tempboardNumberFinal)
                        {
                            break;
                        }
                        // Each layCount is capped to the boards still free. For example, with 5
                        // boards and layouts of 4 and 3: the 4 is kept (used becomes 4), the 3 is
                        // cut to 1 (used becomes 5), and any further layout hits the break.
                        layOutMode.layCount = layOutMode.layCount >= tempboardNumberFinal - usedBoardNumber ? tempboardNumberFinal - usedBoardNumber : layOutMode.layCount;
                        layOutModes.Add(layOutMode);
                        usedBoardNumber += layOutMode.layCount;
                    }
                    // Headers are added before the per-layout loop, so each FilterLayoutBlocks
                    // call below sees this whole solution's headers.
                    tempCuttingHeaderInfo.AddRange(sawPieceNesting.CuttingHeaderInfos);//添加裁切信息
                    foreach (LayOutModeObject layOutMode in layOutModes)
                    {
                        ResultNestLyObjectEntity result = new ResultNestLyObjectEntity();
                        #region 排样方式备选
                        FilterLayoutBlocks(tempCuttingHeaderInfo, layOutMode, ref NestingLayCount);
                        Svg.SvgDocument svgDocResult = NestingLibPort.Util.MergBolcksSvgDocument.drawBolckResultSVG(layOutMode.layOutMode, sawConfig.sawRadius);
                        layOutMode.svgDocResult = svgDocResult;
                        result.svgDocument = svgDocResult;
                        result.BoardEntity = currentBoard;
                        result.LayOutModeObject = layOutMode;
                        keyValuePairs.Add(layOutMode, result);
                        foreach (RectangleSize rectangleSize in layOutMode.bolckSizes)     //遍历当前方案中每种排法
                        {
                            bolckSizes.RemoveAll(x => x.partName == rectangleSize.path?.partName && x.Height == rectangleSize.Height && x.Width == rectangleSize.Width && x.matName == rectangleSize.matName);
                        }
                        int n_value = layOutMode.layCount;
                        // The capped counts add up to no more than the snapshot, so this phase
                        // consumes at most the stock read at the start of the pass.
                        currentBoard.BoardNumber -= n_value;
                        #endregion
                    }
                }
                // Third phase: parts still left go to the board that SelectFallbackBoard returns.
                // If it returns null, those parts stay unplaced without any error. Every layout of
                // the solution is kept here, with no stock cap.
                if (bolckSizes.Count() > 0)
                {
                    currentBoard = null;
                    currentBoard = SelectFallbackBoard(procedureCode, bolckSizes);
                    if (currentBoard != null)
                    {
                        // Unlike the first phase, no per-board selection is made here: all
                        // leftover blocks go to the fallback board.
                        List<NestPath> tempbolckSizes = bolckSizes.Select(x => new NestPath(x)).ToList();
                        binPath = CreateBoardPath(currentBoard); //取设计板材，创建搜索对象
                        SawPieceNesting sawPieceNesting;
                        sawPieceNesting = new SawPieceNesting(new RectangleF(0, 0, currentBoard.Length, currentBoard.Width), tempbolckSizes, sawConfig.sawRadius, nestConfig, currentBoard);
                        sawPieceNesting.StartSegmentType(50, 1, 0);
                        LayOutSolution lyOutInfoes = sawPieceNesting.Solution;
                        // The fallback solution's layouts are taken in the engine's own order,
                        // without sorting.
                        tempCuttingHeaderInfo.AddRange(sawPieceNesting.CuttingHeaderInfos);//添加裁切信息
                        foreach (LayOutModeObject layOutMode in lyOutInfoes.layOutModeObjects)
                        {
                            ResultNestLyObjectEntity result = new ResultNestLyObjectEntity();
                            #region 排样方式备选
                            FilterLayoutBlocks(tempCuttingHeaderInfo, layOutMode, ref NestingLayCount);
                            Svg.SvgDocument svgDocResult = NestingLibPort.Util.MergBolcksSvgDocument.drawBolckResultSVG(layOutMode.layOutMode, sawConfig.sawRadius);
                            result.svgDocument = svgDocResult;
                            layOutMode.svgDocResult = svgDocResult;
                            result.BoardEntity = currentBoard;
                            result.LayOutModeObject = layOutMode;
                            keyValuePairs.Add(layOutMode, result);
                            foreach (RectangleSize rectangleSize in layOutMode.bolckSizes)     //遍历当前方案中每种排法
                            {
                                bolckSizes.RemoveAll(x => x.partName == rectangleSize.path?.partName && x.Height == rectangleSize.Height && x.Width == rectangleSize.Width && x.matName == rectangleSize.matName);
                            }
                            #endregion
                        }
                    }
                }
                // This records the counter as this attempt left it, so the attempts can be
                // compared afterwards.
                modelsLayCounts.Add(NestingLayCount);//记录已经排版的数量
                nests.Add(keyValuePairs);
                // The headers are stored per attempt, in the same order as nests and
                // modelsLayCounts.
                partGroups.Add(tempCuttingHeaderInfo);//添加切割信息
            }
            // nests holds one dictionary per attempt, and the attempt with the fewest layouts
            // wins.
            int minNestsCount = nests.Min(o => o.Count);//选取排样方案最少的作为排样方案
            var minNestsDic = nests.Where(o => o.Keys.Count() == minNestsCount);
            if (minNestsDic != null && minNestsDic.Count() > 0)
            {
                // When several attempts tie on the fewest layouts, the first of them is kept.
                layoutObjects = minNestsDic.First().Values.ToList();//生成排样列表
                // The header info and the counter come from the first attempt's entries in
                // partGroups and modelsLayCounts.
                placedParts.AddRange(partGroups.First());//获取切割抬头信息
                NestingCount = modelsLayCounts.First();//待排数量    
            }
            else
            {
                // The throw happens when no attempt matched the minimum and interrupts the whole
                // per-material loop in the caller.
                throw new Exception("制程卡片数据为空，在排样之前请检测制程卡片数据");
            }
            // The returned list is the same instance just stored in the layoutObjects field.
            return layoutObjects;
        }
        #endregion 锯切常规生成核心方法
    }
}
