/*
 * Builds a merger's working state from a board outline and a list of parts, then cuts one
 * horizontal saw strip of rectangular blocks off the remaining board region per call. The
 * constructor turns the parts into spacing-offset polygons and then into block sizes. SawCutStrip
 * picks a strip height with CombineByHeight, frames it with CreateHeadCut and chooses a block of
 * that exact height. It either places the block whole or hands the strip to FillColumns. Because
 * position, height and blocks are passed by ref, each successful call moves the cursor down,
 * shrinks the height and removes the consumed blocks, so repeated calls stack strips.
 */
namespace Nesting.Merging
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    internal partial class PartMerger
    {
        /// <summary>
        /// Order matters: polygons are offset before oversized parts are removed, and block sizes
        /// are derived only from what survives.
        /// </summary>
        internal PartMerger(NestingLibPort.Data.NestPath binPath, List<NestingLibPort.Data.NestPath> parts, NestingLibPort.Util.NestingLibPortConfig config, NestingLibPort.Model.BoardEntity board, NestingLibPort.Model.RenderSettings fileInfo)
        {
            boardPath = binPath;
            inputParts = parts;
            nestConfig = config;
            remnantHeaders = new List<NestingLibPort.Model.CuttingHeaderInfo>();
            // && binds tighter than ||, so remnants are kept when both remnant length and width
            // limits are positive, or when a remnant area limit alone is positive.
            keepRemnants = config.RenCLValue > 0 && config.RenCBValue > 0 || config.RenArea > 0;
            loopCount = config.LOOPCOUNT;
            sawKerf = config.SawRadius;
            pathGroups = new Dictionary<string, List<NestingLibPort.Data.NestPath>>();
            boardBlock = ToBlockSize(binPath, false);
            nestBoard = board;
            bool inner = false;
            partPolygons = NestingLibPort.Util.CommonUtil.BuildTree(inputParts, NestingLibPort.Util.NestingLibPortConfig.CURVE_TOLERANCE, inner);
            // Growing every part outline by half the spacing leaves two touching neighbours a full
            // spacing apart.
            NestingLibPort.Util.CommonUtil.offsetTree(partPolygons, 0.5 * config.SPACING);
            RemoveOversizedParts(partPolygons);
            pendingBlocks = ToBlockSizes(partPolygons);
            renderSettings = fileInfo;
        }

        /// <summary>
        /// Returns the merger's own list, so later additions to it are visible to callers.
        /// </summary>
        internal List<NestingLibPort.Model.CuttingHeaderInfo> CuttingHeaders
        {
            get { return remnantHeaders; }
        }

        internal List<NestingLibPort.RectUtil.Model.PartMerge> PartMerges
        {
            get { return chosenMerges; }
        }

        internal NestingLibPort.RectUtil.Model.PartMerge CurrentPartMerge
        {
            get { return bestMerge; }
        }

        /// <summary>
        /// Returns without adding a result when nothing fits, so a caller can detect the end by an
        /// unchanged results count or height.
        /// </summary>
        private void SawCutStrip(ref PointF position, ref decimal width, ref decimal height, ref List<NestingLibPort.RectUtil.Model.BolckSize> blocks, List<NestingLibPort.Model.SawTreeBlockResult> results, bool noMutation, int index, NestingLibPort.RectUtil.Model.BolckSize block)

        {
            float offsetX = 0;
            float offsetY = 0;
            decimal maxWidth = width;
            decimal maxHeight = height;


            // Only blocks that fit both the remaining width and the remaining height are
            // considered; if none fit, position, height and blocks stay as they were.
            var fitting = blocks.Where(m => m.Width <= maxWidth && m.Height <= maxHeight);
            if (fitting == null || fitting.Count() == 0) { return; }
            decimal stripHeight = 0;
            // A preselected block fixes the strip height and skips both the combination search and
            // the random choice below.
            if (block != null)
            {
                stripHeight = block.Height;
            }
            else
            {
                // Keeps one block per distinct width/height pair. Example with height 100 and
                // heights 60, 40, 30: the best stack sum is 100, first found as [40, 60], and its
                // tallest member gives a strip height of 60.
                List<NestingLibPort.RectUtil.Model.BolckSize> distinct = new List<NestingLibPort.RectUtil.Model.BolckSize>();
                foreach (var group in fitting.GroupBy(z => new { z.Width, z.Height }))
                {
                    distinct.Add(
                        fitting.First(f => f.Width == group.Key.Width && f.Height == group.Key.Height)
                        );
                }
                //最长的疯子 最高的疯子优先
                stripHeight = CombineByHeight(maxHeight, distinct.OrderByDescending(f => f.Height).ToList())
                    .OrderByDescending(f => f.Sum(g => g.Height)).First()
                    .OrderByDescending(f => f.Height).First().Height;
            }

            var headCut = CreateHeadCut(position, width, offsetX, offsetY, stripHeight);
            // The strip height is taken from a fitting block, so at least one block normally
            // matches this exact height.
            var matching = blocks.Where(f => f.Width <= maxWidth && f.Height == headCut.VerticalValue);
            if (matching != null && matching.Count() > 0)
            {
                if (block == null)
                {
                    // A random pick needs both rolls to pass, so with MUTATION_RATE 10 it happens
                    // with chance 0.1 × 0.1 = 1%. When only the first roll passes, the descending
                    // order on equal heights reduces to choosing the widest block.
                    if (new Random().NextDouble() < nestConfig.MUTATION_RATE * 0.01 && !noMutation)
                    {
                        if (new Random().NextDouble() < nestConfig.MUTATION_RATE * 0.01)
                        {
                            var candidates = blocks.Where(f => f.Width <= maxWidth && f.Height == headCut.VerticalValue).ToList();
                            var count = candidates.Count();
                            var rn = new Random().Next(0, count);
                            block = candidates[rn];
                        }
                        else
                        {
                            block = blocks.Where(f => f.Width <= maxWidth && f.Height == headCut.VerticalValue).OrderByDescending(f => f.Height)
                                .ThenByDescending(f => f.Width)
                                .First();
                        }
                    }
                    else
                    {
                        //最大的疯子 高度不变，宽度最大的优先
                        block = blocks.Where(f => f.Width <= maxWidth && f.Height == headCut.VerticalValue).OrderByDescending(f => f.Width).ToList()[0];

                    }
                }

                var cut = new NestingLibPort.Model.SawTreeBlockResult();
                cut.Postition = new PointF(headCut.Postition.X + offsetX, headCut.Postition.Y + offsetY);
                cut.HorizontalValue = headCut.HorizontalValue;
                cut.cutDirectStyle = NestingLibPort.Enums.CutDirectStyle.LeftRight;
                // A block spanning the whole remaining width closes the strip as a single leaf
                // cut.
                if (width - block.Width == 0)
                {//无需嵌套切
                    cut.bolckSize = block;
                    cut.VerticalValue = headCut.VerticalValue;
                    //从可放入的块中剔除掉放入的
                    blocks = blocks.ToList().Except(new List<NestingLibPort.RectUtil.Model.BolckSize>() { block }).ToList();
                }
                else
                {
                    cut.sawTreeBlockResults = new List<NestingLibPort.Model.SawTreeBlockResult>();
                    // Narrower blocks no taller than the strip are offered to FillColumns to fill
                    // the leftover width beside the chosen block.
                    var inner = blocks.Where(f => f.Width <= maxWidth && f.Height <= headCut.VerticalValue).ToList();

                    var innerHeight = block.Height;
                    // The chosen block is passed as the preselected block and mutation is switched
                    // off, so the nested fill starts from it.
                    var innerCuts = FillColumns(position, inner, width, innerHeight, true, index, block);
                    var used = CollectBlocks(innerCuts);

                    blocks = blocks.Except(used).ToList();

                    cut.sawTreeBlockResults.AddRange(innerCuts);

                    // Max needs at least one used block; the strip's height becomes the tallest
                    // block actually placed.
                    cut.VerticalValue = used.Max(f => f.Height);
                }

                // Example: strip at Y 0 with height 300 and kerf 4 moves the cursor to Y 304 and
                // cuts 304 from the remaining height.
                var next = new PointF(cut.Postition.X, (float)((decimal)cut.Postition.Y + cut.VerticalValue + sawKerf));
                position = next;
                height -= cut.VerticalValue + sawKerf;
                results.Add(cut);
            }
        }

        /// <summary>
        /// Lists height-ordered stacks, each using a block at most once, whose total stays within
        /// height. Each stack is a block followed by every stack that fits in the height left over,
        /// or the block alone when nothing else fits.
        /// </summary>
        private static List<List<NestingLibPort.RectUtil.Model.BolckSize>> CombineByHeight(decimal height, List<NestingLibPort.RectUtil.Model.BolckSize> blocks)
        {
            var combinations = new List<List<NestingLibPort.RectUtil.Model.BolckSize>>();
            // Above five blocks, a random five are sampled by sorting on fresh GUIDs, which bounds
            // the exponential recursion and makes results vary between calls.
            int limit = 5;
            if (limit < blocks.Count())
            {
                blocks = blocks.OrderBy(f => Guid.NewGuid()).Take(limit).OrderByDescending(f => f.Height).ToList();
            }
            // Walks from the end of the list, which holds the smallest block when the list is
            // sorted descending.
            for (int i = blocks.Count() - 1; i >= 0; i--)
            {
                var current = blocks[i];
                var rest = height - current.Height;
                if (rest < 0)
                {
                    continue;
                }
                // The remaining candidates keep their order and must fit in the leftover height,
                // so every recursive level works on strictly fewer blocks.
                var candidates = blocks.Except(new List<NestingLibPort.RectUtil.Model.BolckSize>() { current }).ToList()
                    .Where(f => f.Height <= rest).ToList();
                var tails = CombineByHeight(rest, candidates);
                if (tails.Count() == 0)
                {
                    combinations.Add(new List<NestingLibPort.RectUtil.Model.BolckSize>() { current });
                    continue;
                }
                foreach (var tail in tails)
                {
                    var combination = new List<NestingLibPort.RectUtil.Model.BolckSize>() { current };
                    combination.AddRange(tail);
                    combinations.Add(combination);
                }
            }
            return combinations;
        }

        /// <summary>
        /// Mirrors CombineByHeight, summing widths instead of heights.
        /// </summary>
        private static List<List<NestingLibPort.RectUtil.Model.BolckSize>> CombineByWidth(decimal width, List<NestingLibPort.RectUtil.Model.BolckSize> blocks)
        {
            var combinations = new List<List<NestingLibPort.RectUtil.Model.BolckSize>>();
            int limit = 5;
            if (limit < blocks.Count())
            {
                blocks = blocks.OrderBy(f => Guid.NewGuid()).Take(limit).OrderByDescending(f => f.Width).ToList();
            }
            for (int i = blocks.Count() - 1; i >= 0; i--)
            {
                var current = blocks[i];
                var rest = width - current.Width;
                if (rest < 0)
                {
                    continue;
                }
                var candidates = blocks.Except(new List<NestingLibPort.RectUtil.Model.BolckSize>() { current }).ToList()
                    .Where(f => f.Width <= rest).ToList();
                var tails = CombineByWidth(rest, candidates);
                if (tails.Count() == 0)
                {
                    combinations.Add(new List<NestingLibPort.RectUtil.Model.BolckSize>() { current });
                    continue;
                }
                foreach (var tail in tails)
                {
                    var combination = new List<NestingLibPort.RectUtil.Model.BolckSize>() { current };
                    combination.AddRange(tail);
                    combinations.Add(combination);
                }
            }
            return combinations;
        }

        /// <summary>
        /// Builds an unfilled left-right cut spanning the full width at the given height, shifted
        /// by the offsets.
        /// </summary>
        private static NestingLibPort.Model.SawTreeBlockResult CreateHeadCut(PointF position, decimal width, float offsetX, float offsetY, decimal height)
        {
            return new NestingLibPort.Model.SawTreeBlockResult()
            {
                HorizontalValue = width,
                VerticalValue = height,
                cutDirectStyle = NestingLibPort.Enums.CutDirectStyle.LeftRight,
                Postition = new PointF(position.X + offsetX, position.Y + offsetY)
            };
        }
    }
}
