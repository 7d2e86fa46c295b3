using NestingLibPort.Data;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Utility.Common;

namespace Fentavan.DataCutting.SawCut.SawCutCore
{
    internal partial class RectSawCutOptimizer
    {
        /// <summary>Id of the next remnant path made by CreateSawTreeBlockResult.</summary>
        private int remnantPathId;

        /// <summary>
        /// Whether a leftover rectangle is worth keeping as a remnant: not empty and at least the
        /// remnant length, width and area of the nesting settings (with the library's lower bounds).
        /// </summary>
        private bool CheckRectCoincide(RectangleF rect)
        {
            return CommonFunction.IsRenCheck(rect.IsEmpty, rect.Width, rect.Height, nestingLibPortConfig.RenArea, nestingLibPortConfig.RenCLValue, nestingLibPortConfig.RenCBValue);
        }

        /// <summary>
        /// A remnant leaf for rect, cut in the given style: a remnant part of the board's
        /// thickness and grain is made for it (numbered by currentIndex, which then goes up), its
        /// header is kept with the others and its outline becomes the leaf's block.
        /// </summary>
        private SawTreeBlockResult CreateSawTreeBlockResult(RectangleF rect, CutDirectStyle style, BoardEntity board)
        {
            SawTreeBlockResult result = new SawTreeBlockResult
            {
                cutDirectStyle = style,
                Postition = rect.Location,
                HorizontalValue = (decimal)rect.Width,
                VerticalValue = (decimal)rect.Height
            };
            CuttingHeaderInfo header = global::DataCutting.OptimiseMain.NestingOptimizer.CreateCuttingHeaders(global::DataCutting.OptimiseMain.NestingOptimizer.CreateRemnantPart(rect, board.Thick, currentIndex, board.Grain), ref remnantPathId, board, true).First();
            if (headerInfoList == null)
            {
                headerInfoList = new List<CuttingHeaderInfo>();
            }
            headerInfoList.Add(header);
            DrawingZeroSvg drawing = new DrawingZeroSvg();
            drawing.AddRectContour(header, new List<BoardEntity> { board }, nestingLibPortConfig, 1, 1);
            remnantPathId++;
            NestPath path = SvgNestingUtil.svgTransferIntoPolygons(drawing.svgDoc, remnantPathId).First();
            result.bolckSize = Nesting.Merging.PartMerger.ToBlockSize(path, true);
            currentIndex++;
            return result;
        }

        /// <summary>Whether the block can still go into a row of the remaining width.</summary>
        private bool _GCombineMaterial(decimal horizontalValue, BolckSize bolckSize)
        {
            return bolckSize.Width <= horizontalValue;
        }

        /// <summary>
        /// Ways to fill a row of the given width: for each block in the given order, that block
        /// followed by the later blocks that still fit, one saw kerf between neighbours.
        /// </summary>
        private List<List<BolckSize>> getMergeType(decimal width, List<BolckSize> blocks)
        {
            return Combine(width, blocks, b => b.Width);
        }

        /// <summary>The height twin of getMergeType, for columns.</summary>
        private List<List<BolckSize>> GetHeightMergeTypes(decimal height, List<BolckSize> blocks)
        {
            return Combine(height, blocks, b => b.Height);
        }

        private List<List<BolckSize>> Combine(decimal length, List<BolckSize> blocks, Func<BolckSize, decimal> size)
        {
            List<List<BolckSize>> combinations = new List<List<BolckSize>>();
            for (int start = 0; start < blocks.Count; start++)
            {
                if (size(blocks[start]) > length)
                {
                    continue;
                }
                List<BolckSize> combination = new List<BolckSize> { blocks[start] };
                decimal used = size(blocks[start]);
                for (int i = start + 1; i < blocks.Count; i++)
                {
                    if (used + nexSawWidth + size(blocks[i]) <= length)
                    {
                        combination.Add(blocks[i]);
                        used += nexSawWidth + size(blocks[i]);
                    }
                }
                combinations.Add(combination);
            }
            return combinations;
        }

        /// <summary>
        /// The parts laid in the given cut nodes and below them (remnants left out).
        /// </summary>
        private List<BolckSize> checkWZoption(List<SawTreeBlockResult> results)
        {
            List<BolckSize> blocks = new List<BolckSize>();
            foreach (SawTreeBlockResult result in results)
            {
                CollectParts(result, blocks);
            }
            return blocks;
        }

        private static void CollectParts(SawTreeBlockResult node, List<BolckSize> blocks)
        {
            if (node.bolckSize != null && !node.bolckSize.isRenamant)
            {
                blocks.Add(node.bolckSize);
            }
            if (node.sawTreeBlockResults != null)
            {
                foreach (SawTreeBlockResult child in node.sawTreeBlockResults)
                {
                    CollectParts(child, blocks);
                }
            }
        }

        /// <summary>
        /// The row twin of GetSawTreeBlockResultWithEdge: lays one strip across the remaining width,
        /// as high as the parent block or the tallest block of the combination that fills the
        /// remaining height best, with a block filling the width exactly as its leaf, or else the
        /// strip filled side by side through rule A. The next strip starts one strip height plus
        /// one kerf lower. Without a block that can go into the remaining height nothing changes.
        /// </summary>
        private void GetSawTreeBlockResultWithRuleBEdge(
            ref PointF optiPoint,
            ref decimal remainingHorizontalValue,
            ref decimal remainingVerticalValue,
            ref List<BolckSize> bolckSizes,
            List<SawTreeBlockResult> Childbolcking,
            bool isOpt,
            int Layer, BolckSize parentBlock)
        {
            decimal hValue = remainingHorizontalValue;
            decimal vValue = remainingVerticalValue;
            List<BolckSize> candidates = bolckSizes.Where(c => c.Height <= vValue && c.Width <= hValue).ToList();
            if (candidates.Count == 0 && parentBlock == null)
            {
                return;
            }
            decimal stripHeight = parentBlock != null
                ? parentBlock.Height
                : GetHeightMergeTypes(vValue, candidates.OrderByDescending(r => r.Width).ToList()).OrderByDescending(z => z.Sum(c => c.Height)).First().OrderByDescending(x => x.Height).First().Height;
            BolckSize bolckSize = parentBlock ?? bolckSizes.Where(r => r.Height == stripHeight && r.Width <= hValue).OrderByDescending(r => r.Width).First();
            SawTreeBlockResult strip = new SawTreeBlockResult
            {
                Postition = optiPoint,
                HorizontalValue = hValue,
                VerticalValue = stripHeight,
                cutDirectStyle = CutDirectStyle.LeftRight
            };
            if (hValue - bolckSize.Width == decimal.Zero)
            {
                strip.bolckSize = bolckSize;
                bolckSizes = bolckSizes.Except(new List<BolckSize> { bolckSize }).ToList();
            }
            else
            {
                strip.sawTreeBlockResults = new List<SawTreeBlockResult>();
                List<BolckSize> sameHeight = bolckSizes.Where(c => c.Height == stripHeight).ToList();
                List<SawTreeBlockResult> row = GetSawTreeBlockResultWithRuleA(optiPoint, sameHeight, hValue, stripHeight, true, Layer, bolckSize);
                List<BolckSize> placed = checkWZoption(row);
                bolckSizes = bolckSizes.Except(placed).ToList();
                strip.sawTreeBlockResults.AddRange(row);
            }
            optiPoint = new PointF(optiPoint.X, (float)((decimal)optiPoint.Y + strip.VerticalValue + nexSawWidth));
            remainingVerticalValue -= strip.VerticalValue + nexSawWidth;
            Childbolcking.Add(strip);
        }
    }
}
