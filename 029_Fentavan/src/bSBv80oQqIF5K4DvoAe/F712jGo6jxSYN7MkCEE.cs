namespace bSBv80oQqIF5K4DvoAe
{
    using SawPieceNesting = NestingLibPort.SawPieceNesting;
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
    internal partial class F712jGo6jxSYN7MkCEE
    {
        #region
        //展示
        private void ShowMixShapeNesting()
        {
            // Two-step display pass: each procedure group is nested with SawNestingMixShape, then
            // every group's results are drawn together as one SVG print batch.
            List<ResultNestingEntity> RvBbtPPwHnj = new List<ResultNestingEntity>();
            nhCtCIbhqi = new Dictionary<string, List<ResultNestingEntity>>();
            b2Lty7HVxQ = new List<CuttingHeaderInfo>();
            jYKt7BMrCv = new List<List<CuttingHeaderInfo>>();
            cpOtuB39gC = new List<CuttingHeaderInfo>();
            int tempNestingCount = 1;
            // Parts are split by procedureCode so each production procedure is laid out on its own
            // boards. Dictionary.Add throws on a repeated key, but GroupBy yields each key once.
            foreach (IGrouping<string, NestPath> item in Y4FtkH6GcO.GroupBy(o => o.procedureCode))
            {
                // tempNestingCount is passed by ref and carries on from one group to the next, so
                // numbering runs on across procedures instead of restarting at 1.
                xsDtpUrwIB = SawNestingMixShape(item.Key, item.ToList(), ref tempNestingCount);
                nhCtCIbhqi.Add(item.Key, xsDtpUrwIB);
            }
            RvBbtPPwHnj = new List<ResultNestingEntity>();
            nhCtCIbhqi.Values.ToList().ForEach(o => { RvBbtPPwHnj.AddRange(o); });
            cpOtuB39gC.AddRange(printDrawSVG(RvBbtPPwHnj, LodtAVgthS));
        }

        //计算
        private void ComputeLayOutNesting()
        {
            // Compute pass, parallel to ShowMixShapeNesting, but it runs NestUntilNoAvailableBoard
            // and draws with printDrawSVGNew. The header collections are reset first so results
            // from a previous run never mix in.
            ERqt9XFBbh = new Dictionary<string, List<ResultNestLyObjectEntity>>();
            cpOtuB39gC = new List<CuttingHeaderInfo>();
            jYKt7BMrCv = new List<List<CuttingHeaderInfo>>();
            b2Lty7HVxQ = new List<CuttingHeaderInfo>();
            int tempNestingCount = 1;
            foreach (IGrouping<string, NestPath> item in Y4FtkH6GcO.GroupBy(o => o.procedureCode))
            {
                okItSjOimM = NestUntilNoAvailableBoard(item.Key, item.ToList(), ref tempNestingCount);
                ERqt9XFBbh.Add(item.Key, okItSjOimM);
            }
            List<ResultNestLyObjectEntity> BoobtbvDJD0 = new List<ResultNestLyObjectEntity>();
            ERqt9XFBbh.Values.ToList().ForEach(o => { BoobtbvDJD0.AddRange(o); });
            cpOtuB39gC.AddRange(printDrawSVGNew(BoobtbvDJD0, LodtAVgthS));
        }
        #endregion 内部函数

        #region 自动排版核心方法

        /// <summary>
        /// Nests the parts of one procedure. It fills the current board until its stock is used,
        /// then tries alternative layouts on what is left, then a combination board. It returns the
        /// layouts of the attempt with the fewest layouts. NestingCount is advanced by the number
        /// of layouts produced.
        /// </summary>
        private List<ResultNestLyObjectEntity> NestUntilNoAvailableBoard(string procedureCode, List<NestPath> nestPaths, ref int NestingCount)
        {
            //卡片数组
            List<Dictionary<LayOutModeObject, ResultNestLyObjectEntity>> nests = new List<Dictionary<LayOutModeObject, ResultNestLyObjectEntity>>();
            int nestingLaySheet = 1;//已经处理完的卡片数量
            List<int> modelsLayCounts = new List<int>(); //用于记录同一方式排版各方案张数的叠加
            jYKt7BMrCv = new List<List<CuttingHeaderInfo>>();//用于记录裁剪任务的分块信息
            // nestingLaySheet is 1 and never changes, so this loop body runs exactly once.
            for (int i = 0; i < nestingLaySheet; i++)//while 卡片未处理完
            {
                // Local counter that updateNestingCount advances. It is copied back to
                // NestingCount only for the chosen attempt.
                int NestingLayCount = NestingCount;  //待排数量       
                List<CuttingHeaderInfo> tempCuttingHeaderInfo = new List<CuttingHeaderInfo>();
                List<BolckSize> bolckSizes = BolckSizeTransform.bolckSizeTransform(nestPaths);//排版算法输入格式
                // Board stock is deep-cloned from HKqtDleavy, so decrementing BoardNumber below
                // never changes the source list.
                fjItsVGI6B = ObjectConvert.Clone<List<BoardEntity>>(HKqtDleavy);
                Dictionary<LayOutModeObject, ResultNestLyObjectEntity> keyValuePairs = new Dictionary<LayOutModeObject, ResultNestLyObjectEntity>();
                // First phase: one best layout per iteration, one board used each time. The loop
                // relies on RemoveAll shrinking bolckSizes or on nest_bolckCount turning false.
                // Otherwise it would never end.
                while (bolckSizes.Count() > 0 && nest_bolckCount(bolckSizes, procedureCode))     //while没排完
                {
                    ResultNestLyObjectEntity result = new ResultNestLyObjectEntity();
                    string BoardCode = string.Empty;
                    // DNVtNBHdbm selects the parts for vDstTNxl7x and writes the chosen board code
                    // through BoardCode.
                    List<NestPath> tempbolckSizes = DNVtNBHdbm(bolckSizes, vDstTNxl7x, ref BoardCode).Select(x => x.CopyToNestPath()).ToList();
                    DLUtFu7ndq = GetSameBoard(vDstTNxl7x); //取设计板材，创建搜索对象
                    SawPieceNesting sawPieceNesting;
                    sawPieceNesting = new SawPieceNesting(new RectangleF(0, 0, vDstTNxl7x.Length, vDstTNxl7x.Width), tempbolckSizes, BDhtQdXZu8.sawRadius, lUOt5KL5Q7, vDstTNxl7x);
                    // Search arguments 50, 1, 0 are kept identical across every phase.
                    sawPieceNesting.searchOptimal(50, 1, 0);    //进行组合搜索
                    LayOutModeObject bestLayOutMode = sawPieceNesting.bestLayOutModeObject;///计算最优排版
                    tempCuttingHeaderInfo.AddRange(sawPieceNesting.sawHeaders());//添加裁切信息
                    updateNestingCount(tempCuttingHeaderInfo, bestLayOutMode, ref NestingLayCount);
                    #region  添加当前排样结果的SVG信息
                    Svg.SvgDocument svgDocResult = NestingLibPort.Util.MergBolcksSvgDocument.drawBolckResultSVG(bestLayOutMode.layOutMode, BDhtQdXZu8.sawRadius);
                    bestLayOutMode.svgDocResult = svgDocResult;
                    result.svgDocument = svgDocResult;
                    result.LayOutModeObject = bestLayOutMode;
                    result.BoardEntity = vDstTNxl7x;
                    #endregion
                    #region 削掉已经排完的部分
                    foreach (RectangleSize rectangleSize in bestLayOutMode.bolckSizes)     //遍历当前方案中每种排法
                    {
                        // A part is removed only when name, length, width and board name all
                        // match, so same-named parts of a different size stay queued.
                        bolckSizes.RemoveAll(x => x.NumberName == rectangleSize.Name && x.Length == rectangleSize.Length && x.Width == rectangleSize.Width && x.BoardName == rectangleSize.BoardName);
                    }
                    #endregion
                    // Exactly one board is used per best layout.
                    vDstTNxl7x.BoardNumber -= 1;
                    keyValuePairs.Add(bestLayOutMode, result);
                }
                // Second phase: the remaining parts get several alternative layouts, all limited
                // by the boards left in stock.
                while (bolckSizes.Count() > 0 && grktIBWKUw(procedureCode, bolckSizes))
                {
                    int tempboardNumberFinal = vDstTNxl7x.BoardNumber;
                    List<NestPath> tempbolckSizes = bolckSizes.Select(x => x.CopyToNestPath()).ToList();
                    DLUtFu7ndq = GetSameBoard(vDstTNxl7x); //取设计板材，创建搜索对象
                    SawPieceNesting sawPieceNesting;
                    sawPieceNesting = new SawPieceNesting(new RectangleF(0, 0, vDstTNxl7x.Length, vDstTNxl7x.Width), tempbolckSizes, BDhtQdXZu8.sawRadius, lUOt5KL5Q7, vDstTNxl7x);
                    sawPieceNesting.KCWtgW8OPh(50, 1, 0);
                    LayOutSolution lyOutInfoes = sawPieceNesting.allLayOutSolution;
                    List<LayOutModeObject> layOutModes = new List<LayOutModeObject>();
                    int usedBoardNumber = 0;
                    // Layouts with the highest layCount are taken first. Their counts are clipped
                    // so the total never exceeds the stock. Example: stock 5, counts 3,3,2 → 3,2
                    // and the loop stops.
                    foreach (LayOutModeObject layOutMode in lyOutInfoes.layOutModeObjects.OrderByDescending(o => o.layCount))
                    {
                        if (usedBoardNumber >= tempboardNumberFinal)
                        {
                            break;
                        }
                        layOutMode.layCount = layOutMode.layCount >= tempboardNumberFinal - usedBoardNumber ? tempboardNumberFinal - usedBoardNumber : layOutMode.layCount;
                        layOutModes.Add(layOutMode);
                        usedBoardNumber += layOutMode.layCount;
                    }
                    tempCuttingHeaderInfo.AddRange(sawPieceNesting.sawHeaders());//添加裁切信息
                    foreach (LayOutModeObject layOutMode in layOutModes)
                    {
                        ResultNestLyObjectEntity result = new ResultNestLyObjectEntity();
                        #region 排样方式备选
                        updateNestingCount(tempCuttingHeaderInfo, layOutMode, ref NestingLayCount);
                        Svg.SvgDocument svgDocResult = NestingLibPort.Util.MergBolcksSvgDocument.drawBolckResultSVG(layOutMode.layOutMode, BDhtQdXZu8.sawRadius);
                        layOutMode.svgDocResult = svgDocResult;
                        result.svgDocument = svgDocResult;
                        result.BoardEntity = vDstTNxl7x;
                        result.LayOutModeObject = layOutMode;
                        keyValuePairs.Add(layOutMode, result);
                        foreach (RectangleSize rectangleSize in layOutMode.bolckSizes)     //遍历当前方案中每种排法
                        {
                            bolckSizes.RemoveAll(x => x.NumberName == rectangleSize.Name && x.Length == rectangleSize.Length && x.Width == rectangleSize.Width && x.BoardName == rectangleSize.BoardName);
                        }
                        int n_value = layOutMode.layCount;
                        // Stock drops by the clipped layCount, so it reaches zero when the stock
                        // is fully used.
                        vDstTNxl7x.BoardNumber -= n_value;
                        #endregion
                    }
                }
                // Third phase: parts still left go to the board that GetCombinationLayout returns.
                // If it returns null, those parts stay unplaced without any error. Every layout of
                // the solution is kept here, with no stock cap.
                if (bolckSizes.Count() > 0)
                {
                    // The current board is cleared before the lookup, so a null result never
                    // reuses the exhausted board.
                    vDstTNxl7x = null;
                    vDstTNxl7x = GetCombinationLayout(procedureCode, bolckSizes);
                    if (vDstTNxl7x != null)
                    {
                        List<NestPath> tempbolckSizes = bolckSizes.Select(x => x.CopyToNestPath()).ToList();
                        DLUtFu7ndq = GetSameBoard(vDstTNxl7x); //取设计板材，创建搜索对象
                        SawPieceNesting sawPieceNesting;
                        sawPieceNesting = new SawPieceNesting(new RectangleF(0, 0, vDstTNxl7x.Length, vDstTNxl7x.Width), tempbolckSizes, BDhtQdXZu8.sawRadius, lUOt5KL5Q7, vDstTNxl7x);
                        sawPieceNesting.KCWtgW8OPh(50, 1, 0);
                        LayOutSolution lyOutInfoes = sawPieceNesting.allLayOutSolution;
                        tempCuttingHeaderInfo.AddRange(sawPieceNesting.sawHeaders());//添加裁切信息
                        foreach (LayOutModeObject layOutMode in lyOutInfoes.layOutModeObjects)
                        {
                            ResultNestLyObjectEntity result = new ResultNestLyObjectEntity();
                            #region 排样方式备选
                            updateNestingCount(tempCuttingHeaderInfo, layOutMode, ref NestingLayCount);
                            Svg.SvgDocument svgDocResult = NestingLibPort.Util.MergBolcksSvgDocument.drawBolckResultSVG(layOutMode.layOutMode, BDhtQdXZu8.sawRadius);
                            result.svgDocument = svgDocResult;
                            layOutMode.svgDocResult = svgDocResult;
                            result.BoardEntity = vDstTNxl7x;
                            result.LayOutModeObject = layOutMode;
                            keyValuePairs.Add(layOutMode, result);
                            foreach (RectangleSize rectangleSize in layOutMode.bolckSizes)     //遍历当前方案中每种排法
                            {
                                bolckSizes.RemoveAll(x => x.NumberName == rectangleSize.Name && x.Length == rectangleSize.Length && x.Width == rectangleSize.Width && x.BoardName == rectangleSize.BoardName);
                            }
                            #endregion
                        }
                    }
                }
                modelsLayCounts.Add(NestingLayCount);//记录已经排版的数量
                nests.Add(keyValuePairs);
                jYKt7BMrCv.Add(tempCuttingHeaderInfo);//添加切割信息
            }
            // Picks the attempt with the fewest layouts. Min throws on an empty list, but nests
            // always holds one entry after the loop. That makes the else-throw unreachable in
            // practice.
            int minNestsCount = nests.Min(o => o.Count);//选取排样方案最少的作为排样方案
            var minNestsDic = nests.Where(o => o.Keys.Count() == minNestsCount);
            if (minNestsDic != null && minNestsDic.Count() > 0)
            {
                okItSjOimM = minNestsDic.First().Values.ToList();//生成排样列表
                // Headers and count are taken from the first attempt, not from the selected one.
                // The two only match while there is a single attempt.
                b2Lty7HVxQ.AddRange(jYKt7BMrCv.First());//获取切割抬头信息
                NestingCount = modelsLayCounts.First();//待排数量    
            }
            else
            {
                throw new Exception("制程卡片数据为空，在排样之前请检测制程卡片数据");
            }
            return okItSjOimM;
        }
        #endregion 锯切常规生成核心方法
    }
}
