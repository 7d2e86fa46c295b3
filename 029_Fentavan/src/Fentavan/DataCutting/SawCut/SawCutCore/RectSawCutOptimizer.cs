/*
 * Builds saw-cut trees for rectangular parts inside a rectangular region. RuleA fills the region
 * from left to right with full-height columns. Each column holds either one part of exactly the
 * remaining height or a sub-column built by RuleB from parts of the same width. RuleB runs the
 * matching loop through GetSawTreeBlockResultWithRuleBEdge and closes with a LeftRight leftover
 * strip, while RuleA closes with a TopButton strip. All methods read the shared fields
 * nexSawWidth, boardEntity and nestingLibPortConfig, so these must be set before any call, and
 * random mutation can make repeated runs give different trees.
 */
using NestingLibPort.Data;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Fentavan.DataCutting.SawCut.SawCutCore
{
    /// <summary>
    /// 只有4个点的 矩形切口优化 功能
    /// </summary>
    internal partial class RectSawCutOptimizer
    {
        private NestPath nestPath;
        private List<NestPath> materialNestingPath = new List<NestPath>();
        public List<NestPath> nestPaths = new List<NestPath>();
        private bool runNestPath = false;
        /// <summary>
        /// MUTATION_RATE is read from this config as a percentage whenever RuleA places a column
        /// without a parent block, so it must not be null by then.
        /// </summary>
        private NestingLibPortConfig nestingLibPortConfig;
        private int runNestTime = 0;
        private Dictionary<string, List<NestPath>> paretoNestPaths;

        private BolckSize materialSize;
        private List<BolckSize> optiBlockSize;
        private SawTreeCutStartStyle sawTreeCutStartStyle;
        private List<PartMerge> allMergeSize;
        /// <summary>
        /// Gap added after every placed column and also used as slack in the size filters of both
        /// rules.
        /// </summary>
        private decimal nexSawWidth;
        private PartMerge originMartialSize;
        /// <summary>
        /// Passed into each leftover strip result created by the two sub-tree builders.
        /// </summary>
        private BoardEntity boardEntity;
        private List<CuttingHeaderInfo> headerInfoList;
        private List<List<CuttingHeaderInfo>> headerInfos;
        private List<NestPath> tempnestPaths;
        private int materialFitBlockNumberOfSuits = 0;
        private int currentIndex = 0;

        /// <summary>
        /// 根据指定的条件计算并返回一组锯切块的结果。
        /// </summary>
        /// <param name="optiPoint">锯切块计算的参考点</param>
        /// <param name="bolckSizes">块的尺寸列表。</param>
        /// <param name="horizontalValue">指定的水平值</param>
        /// <param name="verticalValue">指定的垂直值</param>
        /// <param name="parentBlock">上一级块</param>
        /// <param name="isOpt">是否根据参数进行优化值多样性计算</param>
        private List<SawTreeBlockResult> GetSawTreeBlockResultWithRuleA(PointF optiPoint, List<BolckSize> bolckSizes, decimal horizontalValue, decimal verticalValue, bool isOpt = false, int Layer = 0, BolckSize parentBlock = null)
        {
            // Layer is a by-value copy, so it counts nesting depth and only affects calls made
            // from here. Once it reaches 100, the sub-tree loop runs a single pass.
            Layer++;
            // The filter allows the kerf as slack: with horizontalValue 600 and nexSawWidth 4, a
            // part 604 wide is still kept.
            bolckSizes = bolckSizes.Where(x => x.Width <= horizontalValue + nexSawWidth).ToList();
            //对水平放置的方式进行处理
            var rotateBlockSizes = new List<List<SawTreeBlockResult>>();
            // Only one candidate layout is built. Results are ranked by covered area, highest
            // first, then by fewest results spanning the full horizontalValue; with a single
            // candidate, First simply returns it.
            for (int i = 0; i < 1; i++)
            {
                rotateBlockSizes.Add(NestTreeBlock_RuleA_CreateSubTree(optiPoint, bolckSizes, horizontalValue, verticalValue, isOpt, Layer, parentBlock));
            }
            var result = rotateBlockSizes.OrderByDescending(x => x.Sum(c => c.VerticalValue * c.HorizontalValue)).ThenBy(x => x.Count(c => c.HorizontalValue == horizontalValue));
            return result.First();
        }

        /// <summary>
        /// 根据指定的条件计算并返回一组锯切块的结果。
        /// </summary>
        /// <param name="optiPoint">当前寻解空间</param>
        /// <param name="bolckSizes">块的尺寸列表。</param>
        /// <param name="horizontalValue">指定的水平值</param>
        /// <param name="verticalValue">指定的垂直值</param>
        /// <param name="parentBlock">上一级块</param>
        /// <param name="isOpt">是否根据参数进行优化值多样性计算</param>
        private List<SawTreeBlockResult> NestTreeBlock_RuleA_CreateSubTree(PointF optiPoint, List<BolckSize> bolckSizes, decimal horizontalValue, decimal verticalValue, bool isOpt, int Layer, BolckSize parentBlock)
        {
            // Works on its own copy, so parts consumed by placed columns are dropped only from
            // bolckList.
            var bolckCopy = new BolckSize[bolckSizes.Count()];
            bolckSizes.ToList().CopyTo(bolckCopy);
            var bolckList = bolckCopy.ToList();
            var sawTreeBlockResults = new List<SawTreeBlockResult>();
            decimal hValue = horizontalValue;
            decimal vValue = verticalValue;
            int loopCount = 0;
            var tList = new List<BolckSize>();
            try
            {
                do
                {
                    // Each pass places at most one column at optiPoint, then moves optiPoint right
                    // and shrinks hValue by the column width plus kerf.
                    GetSawTreeBlockResultWithEdge(ref optiPoint, ref hValue, ref vValue, ref bolckList, sawTreeBlockResults, isOpt, Layer, parentBlock);
                    // The parent block forces only the first column; later passes choose freely.
                    parentBlock = null;
                    // Looping continues while some remaining part fits both hValue and vValue.
                    // Because loopCount is checked with <= 20 after incrementing, up to 21 passes
                    // can run. A pass that places nothing does not end the loop early.
                    tList = bolckList.Where(c => c.Width <= hValue && c.Height <= vValue).ToList();
                    loopCount++;
                } while (tList.Count() > 0 && loopCount <= 20 && Layer < 100);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // v is the unused width and hVal the height. The edge method never changes vValue, so
            // the strip keeps the full verticalValue height.
            decimal v = hValue;
            decimal hVal = vValue;
            RectangleF rectangleF = new RectangleF(optiPoint.X, optiPoint.Y, (float)v, (float)hVal);
            // The leftover strip is added only when width remains and CheckRectCoincide accepts
            // the rectangle.
            if (v > decimal.Zero && CheckRectCoincide(rectangleF))
            {
                sawTreeBlockResults.Add(CreateSawTreeBlockResult(rectangleF, CutDirectStyle.TopButton, boardEntity));
            }
            return sawTreeBlockResults;
        }

        /// <summary>
        /// 当进行纵向切割时候
        /// 计算下一步的切分比率边距  通过计算 然后 通过 下一个可分别的物料
        /// </summary>
        /// <param name="optiPoint"></param>
        /// <param name="remainingHorizontalValue"></param>
        /// <param name="remainingVerticalValue"></param>
        /// <param name="bolckSizes"></param>
        /// <param name="Childbolcking"></param>
        private void GetSawTreeBlockResultWithEdge(
            ref PointF optiPoint,
            ref decimal remainingHorizontalValue,
            ref decimal remainingVerticalValue,
            ref List<BolckSize> bolckSizes,
            List<SawTreeBlockResult> Childbolcking,
            bool isOpt,
            int Layer, BolckSize parentBlock)
        {
            var hValue = remainingHorizontalValue;
            float rightSpaceValue = 0;
            float bottomSpaceValue = 0;
            var vValue = remainingVerticalValue;

            // When no part passes _GCombineMaterial for the current width, the method returns with
            // optiPoint, the remaining width and the part list all unchanged.
            var bs_List = bolckSizes.Where(c => _GCombineMaterial(horizontalValue: hValue, bolckSize: c));
            if (bs_List == null || bs_List.Count() == 0)
            {
                return;
            }
            decimal maxWidth;
            maxWidth = default;
            // A parent block fixes the column width to its own width.
            if (parentBlock != null)
            {
                maxWidth = parentBlock.Width;
            }
            else
            {
                // Without a parent block, the candidates are sorted tallest first and passed to
                // getMergeType. The group with the largest total width is taken, and its widest
                // part sets the column width.
                maxWidth = getMergeType(hValue, bs_List.OrderByDescending(r => r.Height).ToList()).OrderByDescending(z => z.Sum(c => c.Width)).First().OrderByDescending(x => x.Width).First().Width;
            }

            // Both space offsets are zero, so the column starts exactly at optiPoint and spans the
            // whole remaining height.
            var resultTree = isMaterialSpace(optiPoint, remainingVerticalValue, rightSpaceValue, bottomSpaceValue, maxWidth);
            var eligableBlockSize = bolckSizes.Where(r => r.Width == resultTree.HorizontalValue && r.Height <= vValue);
            // A column is placed only if some part has exactly the column width and fits the
            // height, or if a parent block forces it.
            if (eligableBlockSize != null && eligableBlockSize.Count() > 0 || parentBlock != null)
            {
                BolckSize bolckSize = parentBlock;
                if (parentBlock == null)
                {
                    // MUTATION_RATE 10 gives a 10% chance to mutate. isOpt turns mutation off.
                    var mRate = nestingLibPortConfig.MUTATION_RATE * 0.01;//设置产生变异的概率
                    var random = new Random();
                    var shouldMutate = random.NextDouble() < mRate && !isOpt;
                    // Passing the second draw as well (1% at rate 10) picks a random part of the
                    // column width. A mutation that fails the second draw takes the tallest such
                    // part. Without mutation, the first part of that width that fits the height is
                    // used, since all candidates share one width.
                    if (shouldMutate)
                    {
                        var mRate2 = nestingLibPortConfig.MUTATION_RATE * 0.01;//设置产生变异的概率
                        var shouldMutate2 = random.NextDouble() < mRate2;
                        if (shouldMutate2)
                        {
                            var eligableBlockSize2 = bolckSizes.Where(r => r.Width == resultTree.HorizontalValue).ToList();
                            int totalSize = eligableBlockSize2.Count();
                            int randomIndex = new Random().Next(0, totalSize);
                            bolckSize =eligableBlockSize2[randomIndex];
                        }
                        else
                        {
                            bolckSize = bolckSizes.Where(r => r.Width == resultTree.HorizontalValue).OrderByDescending(r => r.Height).ThenByDescending(r =>r.Width).First();
                        }
                    }
                    else { bolckSize = bolckSizes.Where(r => r.Width == resultTree.HorizontalValue && r.Height <= vValue).OrderByDescending(r => r.Width).First(); }
                }

                var sawTreeBlockResult = new SawTreeBlockResult()
                {
                    Postition = new PointF(resultTree.Postition.X + rightSpaceValue, resultTree.Postition.Y + bottomSpaceValue),
                    VerticalValue = resultTree.VerticalValue,
                    cutDirectStyle = CutDirectStyle.TopButton,
                };
                // When the part exactly fills the remaining height, the column is a single leaf:
                // it keeps the part at the column width and removes it from the pool.
                if ((remainingVerticalValue - bolckSize.Height) == decimal.Zero)
                {
                    sawTreeBlockResult.bolckSize = bolckSize;
                    sawTreeBlockResult.HorizontalValue = resultTree.HorizontalValue;
                    bolckSizes = bolckSizes.ToList().Except(new List<BolckSize>() { bolckSize }).ToList();
                }
                else
                {
                    // Otherwise RuleB stacks parts of exactly the column width. The chosen part is
                    // passed as parentBlock and isOpt is set to true.
                    sawTreeBlockResult.sawTreeBlockResults = new List<SawTreeBlockResult>();
                    var dsaeloc = bolckSizes.Where(c => c.Width == resultTree.HorizontalValue).ToList();
                    var rws = bolckSize.Width;
                    var dateLamd = GetSawTreeBlockResultWithRuleB(optiPoint, dsaeloc, rws, remainingVerticalValue, true, Layer, parentBlock: bolckSize);
                    // The parts returned by checkWZoption leave the pool, and the widest of them
                    // sets the column width. If that list is empty, Max throws
                    // InvalidOperationException.
                    var overs = checkWZoption(dateLamd);
                    bolckSizes = bolckSizes.Except(overs).ToList();
                    sawTreeBlockResult.HorizontalValue = overs.Max(x => x.Width);
                    sawTreeBlockResult.sawTreeBlockResults.AddRange(dateLamd);
                }
                // Example: a column at X 100, 300 wide, with kerf 4 moves the next column to X 404
                // and cuts the remaining width by 304.
                var newOptiPoint = new PointF((float)((decimal)sawTreeBlockResult.Postition.X + sawTreeBlockResult.HorizontalValue + nexSawWidth), sawTreeBlockResult.Postition.Y);
                optiPoint = newOptiPoint;
                remainingHorizontalValue -= (sawTreeBlockResult.HorizontalValue + nexSawWidth);
                Childbolcking.Add(sawTreeBlockResult);
            }
        }

        /// <summary>
        /// 创建当前寻解空间对应的锯切块
        /// </summary>
        private static SawTreeBlockResult isMaterialSpace(PointF optiPoint, decimal verticalValue, float rightSpaceValue, float bottomSpaceValue, decimal horizontalValue)
        {
            return new SawTreeBlockResult()
            {
                HorizontalValue = horizontalValue,
                VerticalValue = verticalValue,
                cutDirectStyle = CutDirectStyle.TopButton,
                Postition = new PointF(optiPoint.X + rightSpaceValue, optiPoint.Y + bottomSpaceValue)
            };
        }

        /// <summary>
        /// 根据指定的条件计算并返回一组锯切块的结果。
        /// </summary>
        /// <param name="optiPoint">锯切块计算的参考点</param>
        /// <param name="bolckSizes">块的尺寸列表。</param>
        /// <param name="horizontalValue">指定的水平值</param>
        /// <param name="verticalValue">指定的垂直值</param>
        /// <param name="parentBlock">上一级块</param>
        /// <param name="isOpt">是否根据参数进行优化值多样性计算</param>
        private List<SawTreeBlockResult> GetSawTreeBlockResultWithRuleB(PointF optiPoint, List<BolckSize> bolckSizes, decimal horizontalValue, decimal verticalValue, bool isOpt = false, int Layer = 0, BolckSize parentBlock = null)
        {
            // This mirrors RuleA along the other axis. The filter keeps parts no taller than
            // verticalValue plus the kerf.
            Layer++;
            bolckSizes = bolckSizes.Where(x => x.Height <= verticalValue + nexSawWidth).ToList();
            var rotateBlockSizes = new List<List<SawTreeBlockResult>>();
            for (int i = 0; i < 1; i++)
            {
                rotateBlockSizes.Add(NestTreeBlock_RuleB_CreateSubTree(optiPoint, bolckSizes, horizontalValue, verticalValue, isOpt, Layer, parentBlock));
            }
            // The tie-break prefers fewer results spanning the full verticalValue.
            var result = rotateBlockSizes.OrderByDescending(x => x.Sum(c => c.VerticalValue * c.HorizontalValue)).ThenBy(x => x.Count(c => c.VerticalValue == verticalValue));
            return result.First();
        }

        /// <summary>
        /// 根据指定的条件计算并返回一组锯切块的结果。
        /// </summary>
        /// <param name="optiPoint">当前寻解空间</param>
        /// <param name="bolckSizes">块的尺寸列表。</param>
        /// <param name="horizontalValue">指定的水平值</param>
        /// <param name="verticalValue">指定的垂直值</param>
        /// <param name="parentBlock">上一级块</param>
        /// <param name="isOpt">是否根据参数进行优化值多样性计算</param>
        private List<SawTreeBlockResult> NestTreeBlock_RuleB_CreateSubTree(PointF optiPoint, List<BolckSize> bolckSizes, decimal horizontalValue, decimal verticalValue, bool isOpt, int Layer, BolckSize parentBlock)
        {
            // The copy keeps removals of consumed parts local to this sub-tree.
            var bolckCopy = new BolckSize[bolckSizes.Count()];
            bolckSizes.ToList().CopyTo(bolckCopy);
            var bolckList = bolckCopy.ToList();
            var sawTreeBlockResults = new List<SawTreeBlockResult>();
            decimal hValue = horizontalValue;
            decimal vValue = verticalValue;
            int loopCount = 0;
            var tList = new List<BolckSize>();
            try
            {
                do
                {
                    // The row placement is done by GetSawTreeBlockResultWithRuleBEdge. The parent
                    // block applies to the first pass only.
                    GetSawTreeBlockResultWithRuleBEdge(ref optiPoint, ref hValue, ref vValue, ref bolckList, sawTreeBlockResults, isOpt, Layer, parentBlock);
                    parentBlock = null;
                    // Unlike RuleA, the check uses loopCount < 20, allowing at most 20 passes, and
                    // stops at a depth above 100.
                    tList = bolckList.Where(c => c.Width <= hValue && c.Height <= vValue).ToList();
                    loopCount++;
                } while (tList.Count() > 0 && loopCount < 20 && Layer <= 100);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The leftover rectangle's width is hValue and its height is vValue, whatever those
            // hold after the loop.
            decimal v = hValue;
            decimal hVal = vValue;
            RectangleF rectangleF = new RectangleF(optiPoint.X, optiPoint.Y, (float)v, (float)hVal);
            // The leftover strip is added only when height remains and CheckRectCoincide accepts
            // it, and it is marked LeftRight.
            if (hVal > decimal.Zero && CheckRectCoincide(rectangleF))
            {
                sawTreeBlockResults.Add(CreateSawTreeBlockResult(rectangleF, CutDirectStyle.LeftRight, boardEntity));
            }
            return sawTreeBlockResults;
        }
    }
}
