/*
 * Runs the saw nesting for a batch and turns its per-material results into display data.
 * GetCutRectOptimPlacement configures and runs the nesting singleton, then hands its results, the
 * part headers, the remnant headers it reports and the caller's material boards to the private
 * TranFormDataPLC. For each material with at least one board result, generationResultPLC builds
 * one placement record per board, and the material totals are then derived from those records.
 * Parts and boards are matched back to their inputs by key: block UPIs against header UPIs, and
 * each result board's OrderTrialName against a BoardID in the material binding list. The public
 * TranFormDataPLC overload first builds that binding list by grouping raw board entities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;
using DataCutting.Entity;
using DataCutting.Entity.DataModel;
using DataCutting.Entity.DataModel.CutOptimzationResult;
using DataCutting.Comm;
using NestingLibPort.Model;
using NestingLibPort;
using NestingLibPort.RectUtil.Model;

namespace Utility.OptimizationCore
{
    /// <summary>
    /// 优化核心
    /// </summary>
    public class OptimizationCore
    {
        GenericMergerConfiguration GenericNestConfiguration;

        decimal allowCrossWidth = 0;

        /// <summary>
        /// Maps nesting results to saw placements with the given merge settings (margins, forced
        /// direction); allowCrossWidth is the saw kerf the placements leave between parts.
        /// </summary>
        public OptimizationCore(GenericMergerConfiguration genericNestConfiguration, decimal allowCrossWidth)
        {
            this.GenericNestConfiguration = genericNestConfiguration;
            this.allowCrossWidth = allowCrossWidth;
        }

        /// <summary>
        /// 获取切割优化排版信息
        /// </summary>
        /// <param name="cutHeaderDatas">零件输入</param>
        /// <param name="boardEntities">原片输入</param>
        /// <returns></returns>
        public List<CutPlacementBlockInfoData> GetCutRectOptimPlacement(List<CuttingHeaderInfo> cutHeaderDatas, List<BoardEntity> boardEntities, BindingList<MaterialBoard> materialBoards, string BatchName)
        {
            try
            {
                var allowCrossWidth = 0;

                // The nesting settings are fixed here (15 loops, zero margin, saw radius 4); only
                // the batch name comes from the caller.
                SawNestConfig sawNestConfig = new SawNestConfig();
                sawNestConfig.LoopCount = 15;
                sawNestConfig.Margin = 0.0f;
                sawNestConfig.sawRadius = 4;
                sawNestConfig.BatchName = BatchName;

                decimal renamantGap = 200;
                decimal renamantGapWidth = 200;
                decimal minSquare = 40000;

                // Results come back as a dictionary whose string key becomes each group's Mat
                // value and whose list holds one entry per board used.
                var cuts = NestingLibPort.CuttingNest.GetInstance().CutNestResult(cutHeaderDatas, boardEntities, sawNestConfig, renamantGap, renamantGapWidth, minSquare, allowCrossWidth);

                // Remnant headers are read from the same singleton instance after the nesting run,
                // so they belong to this batch's results.
                var renamantHeaderInfos = NestingLibPort.CuttingNest.GetInstance().GetRenamHeaderList();
                var usdHeaderInfos = NestingLibPort.CuttingNest.GetInstance().GetUnUsdCutHeaderInfoList();

                // The caller's binding list is passed as is, without regrouping, so every result
                // board's OrderTrialName must appear as a BoardID in it or the lookups in paser
                // and paserBoard throw.
                return TranFormDataPLC(cuts, cutHeaderDatas, renamantHeaderInfos, materialBoards, sawNestConfig);

            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message is the full text of
                // the original, including its stack trace.
                throw new Exception(ex.ToString());
            }

        }

        /// <summary>
        /// 把 转换为向视图数据
        /// </summary>
        /// <param name="mergResult"></param>
        /// <param name="cutHeaderDatas"></param>
        /// <param name="RenanmantHeaderInfos"></param>
        /// <param name="boardEntities"></param>
        /// <param name="sawNestConfig"></param>
        /// <returns></returns>
        public List<CutPlacementBlockInfoData> TranFormDataPLC(Dictionary<string, List<ResultNestingEntity>> mergResult,
            List<CuttingHeaderInfo> cutHeaderDatas, List<CuttingHeaderInfo> RenanmantHeaderInfos,
            List<BoardEntity> boardEntities, SawNestConfig sawNestConfig)
        {
            // Groups the raw boards into a fresh binding list so result boards can be looked up by
            // BoardID in the private overload.
            var originalDataBinding = paser(ref boardEntities);

            return TranFormDataPLC(mergResult, cutHeaderDatas, RenanmantHeaderInfos, originalDataBinding, sawNestConfig);
        }


        List<CutPlacementBlockInfoData> TranFormDataPLC(Dictionary<string, List<ResultNestingEntity>> mergResult,
            List<CuttingHeaderInfo> cutHeaderDatas,
            List<CuttingHeaderInfo> RenanmantHeaderInfos,
            BindingList<MaterialBoard> originalDataBinding,
            SawNestConfig sawNestConfig)
        {
            List<CutPlacementBlockInfoData> dataList = new List<CutPlacementBlockInfoData>();
            // Groups with no board results are dropped, which keeps First() in the MatType line
            // and Average in the ratio line from throwing on an empty list.
            var ck = mergResult.Where(o => o.Value.Count() > 0);
            // index numbers the material groups from 1 in dictionary enumeration order and ends up
            // in each board's label text.
            int index = 1;
            foreach (var res in ck)
            {
                CutPlacementBlockInfoData cutPlacementBlockInfoData = new CutPlacementBlockInfoData();
                cutPlacementBlockInfoData.Mat = res.Key;
                cutPlacementBlockInfoData.MatType = string.Format(StringResource.DisplayMatIndex, res.Key, res.Value.First().partMerge.Thick);
                cutPlacementBlockInfoData.PlaceInfoList = generationResultPLC(res.Value.ToList(), index, sawNestConfig);

                #region 信息载入

                // Each board's ratio string is stripped of a trailing '%' and divided by 100
                // before averaging; for example "80.00%" and "60.00%" give 0.8 and 0.6, averaging
                // 0.7.
                cutPlacementBlockInfoData.AreaRation = string.Format(StringResource.Number2s, cutPlacementBlockInfoData.PlaceInfoList.Average(o => Convert.ToDouble(o.AreaRation.TrimEnd(new char[] { '%' })) / 100));  //平均利用率
                cutPlacementBlockInfoData.BoardNumber = cutPlacementBlockInfoData.PlaceInfoList.Count();                                                                                //使用原片数量
                // HeaderCount already excludes remnant blocks, so this total counts only real
                // parts.
                cutPlacementBlockInfoData.partNumber = cutPlacementBlockInfoData.PlaceInfoList.Sum(o => o.HeaderCount);                                                                        //用到的原片上面零件总数
                // Headers are flattened across all boards in block order, so a header appears once
                // for every block that refers to it.
                cutPlacementBlockInfoData.HeaderDatas = GetHIResult(res.Value.Select(o => o.partMerge.bolckSizes).ToList(), cutHeaderDatas, RenanmantHeaderInfos);   //零件数据 包括 库存件数据
                // This list and BoardInfo run parallel to the board results, one entry per board,
                // and a material may repeat.
                cutPlacementBlockInfoData.materialBoard = paser(res.Value.Select(o => o.BoardEntity).ToList(), originalDataBinding);                              //原片数据
                cutPlacementBlockInfoData.BoardInfo = paserBoard(res.Value.Select(o => o.BoardEntity).ToList(), originalDataBinding);                              //原片信息
                // Both totals are parsed back from the strings formatted in generationResultPLC,
                // so they sum the already formatted per-board values.
                cutPlacementBlockInfoData.UsdAreaSum = cutPlacementBlockInfoData.PlaceInfoList.Sum(o => Convert.ToDouble(o.UsdAreaSum)).ToString();                 //使用总面积
                cutPlacementBlockInfoData.Waste = cutPlacementBlockInfoData.PlaceInfoList.Sum(o => Convert.ToDouble(o.Waste)).ToString();                            //浪费面积

                #endregion 信息载入

                index++;
                dataList.Add(cutPlacementBlockInfoData);
            }
            return dataList;
        }
        #region 转化为视图数据

        /// <summary>
        /// 原片输入转化为原片绑定数据
        /// </summary>
        /// <param name="boardEntities"></param>
        /// <returns></returns>
        BindingList<MaterialBoard> paser(ref List<BoardEntity> boardEntities)
        {
            BindingList<MaterialBoard> materialBoards = new BindingList<MaterialBoard>();
            // Boards share a MaterialBoard only when all five key values match, and GroupBy keeps
            // groups in the order their first board appears.
            var boardGroups = boardEntities.GroupBy(o => new { o.MatName, o.Length, o.Width, o.BoardStyle, o.Thick });
            // IDs run from 1 in group order; for example, boards A, B and C where A and C match
            // give material 1 holding A and C, and material 2 holding B.
            int materialID = 1;
            foreach (var boardGroup in boardGroups)
            {
                MaterialBoard materialBoard = new MaterialBoard();
                materialBoard.matBoardList = new BindingList<MaterialBoardInfo>();
                materialBoard.MaterialID = materialID;
                materialBoard.MaterialName = boardGroup.Key.MatName;
                materialBoard.BoardDeep = Convert.ToDouble(boardGroup.Key.Thick.ToString());
                materialBoard.Describe = string.Empty;
                // Group-level edge and trim values come from the group's first board, while each
                // board's own values are still kept on its MaterialBoardInfo below.
                materialBoard.BlockEdgLeft = boardGroup.First().BlockEdgLeft;
                materialBoard.BlockEdgRight = boardGroup.First().BlockEdgRight;
                materialBoard.BlockEdgTop = boardGroup.First().BlockEdgTop;
                materialBoard.BlockEdgButton = boardGroup.First().BlockEdgButton;
                materialBoard.TrimRecutsFront = boardGroup.First().TrimRecutsFront;
                materialBoard.TrimRecutsBack = boardGroup.First().TrimRecutsBack;

                foreach (var board in boardGroup)
                {
                    MaterialBoardInfo boardInfo = new MaterialBoardInfo();
                    boardInfo.BoardID = board.BoardID;
                    // Sizes are taken from OrginLength and OrginWidth, not from the Length and
                    // Width used as the grouping key.
                    boardInfo.BoardLength = Convert.ToDouble(board.OrginLength.ToString());
                    boardInfo.BoardWidth = Convert.ToDouble(board.OrginWidth.ToString());
                    boardInfo.BlockEdgLeft = board.BlockEdgLeft;
                    boardInfo.BlockEdgRight = board.BlockEdgRight;
                    boardInfo.BlockEdgTop = board.BlockEdgTop;
                    boardInfo.BlockEdgButton = board.BlockEdgButton;
                    boardInfo.TrimRecutsFront = board.TrimRecutsFront;
                    boardInfo.TrimRecutsBack = board.TrimRecutsBack;
                    boardInfo.MaterialName = board.MatName;
                    boardInfo.Monovalent = board.Monovalent;
                    boardInfo.Describe = board.Remark;
                    boardInfo.Grain = board.Grain;
                    boardInfo.BoardNumber = board.BoardNumber;
                    boardInfo.BoardThick = Convert.ToDouble(board.Thick.ToString());
                    boardInfo.BoardStyle = board.BoardStyle;
                    materialBoard.matBoardList.Add(boardInfo);
                }

                materialBoards.Add(materialBoard);
                materialID++;
            }
            return materialBoards;
        }

        /// <summary>
        /// 转化原片信息
        /// </summary>
        /// <param name="boardEntity"></param>
        /// <returns></returns>
        List<MaterialBoard> paser(List<BoardEntity> boardEntity, BindingList<MaterialBoard> originalDataBinding)
        {
            List<MaterialBoard> plcDatas = new List<MaterialBoard>();
            foreach (var item in boardEntity)
            {
                // Returns the first material whose boards contain a BoardID equal to the result
                // board's OrderTrialName; First throws if no material matches.
                MaterialBoard materialBoard = originalDataBinding.Where(o => o.matBoardList.ToList().Exists(m => m.BoardID == item.OrderTrialName)).First();
                plcDatas.Add(materialBoard);
            }

            return plcDatas;
        }
        /// <summary>
        /// 转化为原片信息
        /// </summary>
        /// <param name="boardEntity"></param>
        /// <returns></returns>
        List<MaterialBoardInfo> paserBoard(List<BoardEntity> boardEntity, BindingList<MaterialBoard> originalDataBinding)
        {
            List<MaterialBoardInfo> plcDatas = new List<MaterialBoardInfo>();
            var materialBings = new List<MaterialBoardInfo>();
            // Flattens every board of every material into one list so a board can be found without
            // knowing its material.
            originalDataBinding.Select(o => o.matBoardList).ToList().ForEach(o => materialBings.AddRange(o));

            foreach (var item in boardEntity)
            {
                // If several boards share a BoardID, the first in material order wins; no match
                // throws.
                MaterialBoardInfo materialBoard = materialBings.Where(o => o.BoardID == item.OrderTrialName).First();
                plcDatas.Add(materialBoard);
            }

            return plcDatas;
        }
        /// <summary>
        /// 生成头结果
        /// </summary>
        /// <param name="bolckSizes"></param>
        /// <param name="cuttingHeaderInfos"></param>
        /// <returns></returns>
        public List<CuttingHeaderInfo> GetHIResult(List<List<BolckSize>> bolckSizes, List<CuttingHeaderInfo> cuttingHeaderInfos, List<CuttingHeaderInfo> renanmentHeaderInfos)
        {
            List<CuttingHeaderInfo> plcDatas = new List<CuttingHeaderInfo>();
            foreach (var bolckSize in bolckSizes)
            {
                foreach (var item in bolckSize)
                {
                    // A part block must match a header by UPI, otherwise First throws.
                    if (item.isRenamant == false)
                        plcDatas.Add(cuttingHeaderInfos.First(o => o.UPI == item.path.upi));
                    else
                    {
                        // A remnant block with no matching remnant header is skipped instead of
                        // failing.
                        var rta = renanmentHeaderInfos.Where(o => o.UPI == item.path.upi);

                        if (rta != null && rta.Count() > 0)
                            plcDatas.Add(rta.First());
                    }
                }
            }
            return plcDatas;
        }



        /// <summary>
        /// 生成PLC
        /// </summary>
        /// <param name="resultNestingOutModels"></param>
        /// <returns></returns>
        List<CutPlacementBlockInfo> generationResultPLC(List<ResultNestingEntity> resultNestingOutModels, int index, SawNestConfig sawNestConfig)
        {
            List<CutPlacementBlockInfo> cutPlacementBlockInfos = new List<CutPlacementBlockInfo>();
            // matIndex numbers boards from 1 within this material group and is combined with the
            // group index in the label.
            int matIndex = 1;
            foreach (ResultNestingEntity resultNestingOut in resultNestingOutModels)
            {
                var partMerge = resultNestingOut.partMerge;
                CutPlacementBlockInfo sawOuntPlacement = new CutPlacementBlockInfo();
                sawOuntPlacement.nestPaths = resultNestingOut.partMerge.bolckSizes.Select(o => o.path).ToList();
                sawOuntPlacement.bolckSizes = resultNestingOut.partMerge.bolckSizes;
                // W takes CLength and H takes CWidth from the merge result.
                sawOuntPlacement.W = (float)partMerge.CLength;
                sawOuntPlacement.H = (float)partMerge.CWidth;
                sawOuntPlacement.treeMergeResult = partMerge.treeMergeResult;
                sawOuntPlacement.SvgDocString = Svg.SvgExtentions.GetXML(resultNestingOut.partMerge.svgDocResult);
                sawOuntPlacement.svgDoc = resultNestingOut.partMerge.svgDocResult;

                // Remnant area counts as neither used nor waste; for example, packing 1,000,000,
                // merged 800,000 and remnant 150,000 leave waste 50,000.
                sawOuntPlacement.Waste = string.Format(StringResource.Number2s, (partMerge.PakingArea - partMerge.MergedArea - partMerge.RenanmantArea));
                // The ratio is used area over packing area times 100, so the example above gives
                // 80; the double division yields infinity or NaN rather than throwing when packing
                // area is zero.
                sawOuntPlacement.AreaRation = string.Format(StringResource.Number2sPre, (partMerge.MergedArea / (double)partMerge.PakingArea) * 100);
                sawOuntPlacement.UsdAreaSum = string.Format(StringResource.Number2s, (partMerge.MergedArea));
                sawOuntPlacement.PakingArea = string.Format(StringResource.Number2s, partMerge.PakingArea);
                sawOuntPlacement.Renanment = string.Format(StringResource.Number2s, partMerge.RenanmantArea);
                // Only non-remnant blocks count, and this is the value the material's partNumber
                // sums.
                sawOuntPlacement.HeaderCount = partMerge.bolckSizes.Where(o => o.isRenamant == false).Count();        //不面含库存件
                // The label combines the group index, the board's material name, its thickness and
                // the board index within the group.
                sawOuntPlacement.BlackInfoText = string.Format(StringResource.BlackInfoText, string.Format(StringResource.Number2s, index), partMerge.boardInfo.MatName, partMerge.Thick, string.Format(StringResource.Number2s, matIndex));
                cutPlacementBlockInfos.Add(sawOuntPlacement);
                matIndex++;
            }
            return cutPlacementBlockInfos;
        }

        #endregion
    }
}
