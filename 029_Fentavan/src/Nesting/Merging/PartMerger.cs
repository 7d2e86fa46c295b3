/*
 * Turns nest paths into blocks sized by their bounding boxes, sets aside parts that cannot fit the
 * board, and runs repeated randomized merge runs over the pending blocks, keeping the best result.
 * Measuring a path also shifts its points so its bounding box starts at the origin. Before the
 * runs, pendingBlocks is copied and then restored after each run, so every run starts from the
 * same blocks. Each run's cutting headers go into remnantHeadersByRun at the same index as the
 * run's result. After ranking, the winner and its headers become the current chosenMerges or
 * bestMerge and remnantHeaders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using NestingLibPort.Data;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;

namespace Nesting.Merging
{
    internal partial class PartMerger
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static BolckSize ToBlockSize(NestPath path, bool isRemnant = false)
        {
            // Measuring shifts the path in place, so the block's path is the one already moved to
            // the origin. For example, points (5,3), (15,3) and (15,8) give width 10 and height 5,
            // and the path becomes (0,0), (10,0), (10,5).
            BolckSize res = new BolckSize();
            decimal[] size = NormalizeAndMeasure(path);
            decimal width = size[0];
            decimal height = size[1];
            res.Width = width;
            res.Height = height;
            res.rotation = path.getRotation();
            res.path = path;
            res.isExChangeWH = path.isChangWH;
            res.isRenamant = isRemnant;
            res.matName = path.Mat;
            res.barCode = path.barCode;
            res.partName = path.partName;
            return res;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<BolckSize> ToBlockSizes(List<NestPath> paths)
        {
            List<BolckSize> list = new List<BolckSize>();
            foreach (NestPath path in paths)
            {
                // Blocks keep the input order, and none is marked as a remnant.
                list.Add(PartMerger.ToBlockSize(path, false));
            }
            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveOversizedParts(List<NestPath> parts)
        {
            // The board is cleaned and measured the same way as each part, so both use bounding
            // boxes anchored at the origin.
            NestPath board = NestPath.cleanNestPath(this.boardPath);
            double boardArea = Math.Abs(GeometryUtil.polygonArea(board));
            decimal[] boardSize = PartMerger.NormalizeAndMeasure(board);
            decimal boardWidth = boardSize[0];
            decimal boardHeight = boardSize[1];
            // Walks backwards so removing an entry does not shift the indexes still to be visited.
            for (int i = parts.Count - 1; i >= 0; i--)
            {
                NestPath part = NestPath.cleanNestPath(parts[i]);
                double partArea = Math.Abs(GeometryUtil.polygonArea(part));
                decimal[] partSize = PartMerger.NormalizeAndMeasure(part);
                decimal partWidth = partSize[0];
                decimal partHeight = partSize[1];
                // This test ignores rotation. A part fails if its area is larger than the board's,
                // or if its shorter side is longer than the board's longer side, since then no
                // turn can make it fit.
                if (boardArea < partArea || boardSize.Max<decimal>() < partSize.Min<decimal>())
                {
                    // Rejected parts are kept in oversizedParts rather than dropped, so they can still
                    // be reported.
                    this.oversizedParts.Add(parts[i]);
                    parts.Remove(parts[i]);
                }
                else if (part.getRotation() != 4.0 && (boardWidth < partWidth || boardHeight < partHeight))
                {
                    this.oversizedParts.Add(parts[i]);
                    parts.Remove(parts[i]);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static decimal[] NormalizeAndMeasure(NestPath path)
        {
            // Seeds the bounds from the first point, so the path needs at least one point.
            double maxX = path.get(0).x;
            double minX = path.get(0).x;
            double maxY = path.get(0).y;
            double minY = path.get(0).y;
            for (int i = 1; i < path.size(); i++)
            {
                // The else-if is enough here: the bounds start at a real point, so a value above
                // maxX can never also be below minX.
                if (path.get(i).x > maxX)
                {
                    maxX = path.get(i).x;
                }
                else if (path.get(i).x < minX)
                {
                    minX = path.get(i).x;
                }
                if (path.get(i).y > maxY)
                {
                    maxY = path.get(i).y;
                }
                else if (path.get(i).y < minY)
                {
                    minY = path.get(i).y;
                }
            }
            // Moves every point by the minimum corner, changing the caller's path so that its
            // bounding box starts at (0,0).
            for (int j = 0; j < path.size(); j++)
            {
                path.get(j).x -= minX;
                path.get(j).y -= minY;
            }
            decimal width = (decimal)(maxX - minX);
            decimal height = (decimal)(maxY - minY);
            return new decimal[]
            {
                width,
                height
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PartMerge MergeSingle(int iterations)
        {
            PartMerge result = new PartMerge();
            // When there are no parts, remnantHeadersByRun is left as it was and an empty
            // PartMerge is returned.
            if (this.partPolygons != null && this.partPolygons.Count<NestPath>() > 0)
            {
                this.remnantHeadersByRun = new List<List<CuttingHeaderInfo>>();
                result = this.FindBestMerge(this.partPolygons, iterations);
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<PartMerge> MergeAll(int iterations, BoardEntity board, int targetCount = 0, bool stopEarly = false)
        {
            List<PartMerge> result = new List<PartMerge>();
            // Unlike MergeSingle, this resets the per-run headers even when there are no parts to
            // merge.
            this.remnantHeadersByRun = new List<List<CuttingHeaderInfo>>();
            if (this.partPolygons != null && this.partPolygons.Count<NestPath>() > 0)
            {
                result = this.FindBestMergeSequence(this.partPolygons, iterations, board, targetCount, stopEarly);
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<PartMerge> FindBestMergeSequence(List<NestPath> parts, int iterations, BoardEntity board, int targetCount = 0, bool stopEarly = false)
        {
            List<PartMerge> result;
            try
            {
                List<List<PartMerge>> candidates = new List<List<PartMerge>>();
                // Snapshot of the blocks to place. Each run consumes pendingBlocks, so it is refilled
                // from this copy after every run and each run starts from the same set.
                List<BolckSize> backup = new List<BolckSize>();
                foreach (BolckSize item in this.pendingBlocks)
                {
                    backup.Add(item);
                }
                for (int i = 0; i < iterations; i++)
                {
                    DateTime now = DateTime.Now;
                    this.remnantHeaders = new List<CuttingHeaderInfo>();
                    List<PartMerge> sequence = this.RunMergeSequence(i, iterations, board);
                    candidates.Add(sequence);
                    this.pendingBlocks.Clear();
                    foreach (BolckSize item in backup)
                    {
                        this.pendingBlocks.Add(item);
                    }
                    // remnantHeadersByRun is filled in step with candidates, so the index of a chosen
                    // sequence in candidates also finds its cutting headers.
                    this.remnantHeadersByRun.Add(this.remnantHeaders);
                    // With stopEarly set, the loop ends as soon as a run needs fewer merges than
                    // targetCount. That run has already been recorded and can still be chosen.
                    if (stopEarly && targetCount > sequence.Count<PartMerge>())
                    {
                        break;
                    }
                    TimeSpan timeSpan = DateTime.Now - now;
                    // If a run takes more than half a second, the loop limit becomes 100 whatever
                    // was passed in, so how many runs remain depends on the current i.
                    if (timeSpan.TotalSeconds > 0.5)
                    {
                        iterations = 100;
                    }
                }
                IOrderedEnumerable<List<PartMerge>> ordered = from candidate in candidates
                                                              orderby candidate.Count<PartMerge>()
                                                              select candidate;
                // When no run was recorded (iterations of zero or less), First throws. The catch
                // below rethrows it as a plain Exception.
                int minCount = ordered.First<List<PartMerge>>().Count<PartMerge>();
                // Ranking: keep only runs with the fewest merges, prefer the largest total merged
                // area, then the smallest total packing area. For example, two 3-merge runs with
                // merged areas 9.1 and 8.7 beat any 4-merge run, and 9.1 wins.
                ordered = ordered.Where(candidate => candidate.Count<PartMerge>() == minCount)
                                 .OrderByDescending(candidate => candidate.Sum(merge => merge.MergedArea))
                                 .ThenBy(candidate => candidate.Count)
                                 .ThenBy(candidate => candidate.Sum(merge => merge.PakingArea));
                List<PartMerge> best = new List<PartMerge>();
                if (ordered != null)
                {
                    // The best sequence and its matching headers become the current state, so
                    // later steps read chosenMerges and remnantHeaders.
                    this.chosenMerges = ordered.First<List<PartMerge>>();
                    // List<T> does not override Equals, so IndexOf finds this exact run and so the
                    // headers recorded for it.
                    int index = candidates.IndexOf(this.chosenMerges);
                    this.remnantHeaders = this.remnantHeadersByRun[index];
                    best = this.chosenMerges;
                }
                result = best;
            }
            catch (Exception ex)
            {
                // Callers see a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<PartMerge> RunMergeSequence(int index, int iterations, BoardEntity board)
        {
            return this.BuildMergeSequence(index, iterations, board);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<PartMerge> BuildMergeSequence(int index, int iterations, BoardEntity board)
        {
            List<PartMerge> list = new List<PartMerge>();
            try
            {
                PartMerge partMerge = new PartMerge();
                // Each pass merges a set from the blocks still pending. The loop stops when no
                // blocks are left, or when the last pass's merge holds no blocks. A pass with no
                // candidates leaves a fresh PartMerge.
                do
                {
                    List<PartMerge> candidates = new List<PartMerge>();
                    partMerge = new PartMerge();
                    List<List<BolckSize>> groups = new List<List<BolckSize>>();
                    try
                    {
                        // groups always holds exactly one list, the current pendingBlocks, so each
                        // pass makes one call to TreeMergePart.
                        groups.Add(this.pendingBlocks);
                        try
                        {
                            foreach (List<BolckSize> group in groups)
                            {
                                // The two random flags make runs differ, which is why repeating
                                // the run gives different candidates to rank.
                                bool firstFlag = CoinToss.Toss();
                                bool secondFlag = CoinToss.Toss();
                                PartMerge merge = this.TreeMergePart(this.boardBlock, group, firstFlag, secondFlag, new DataCutting.Saw.SawOptimal.FitOptions(), iterations, index);
                                // Merges with no merged area are dropped, so a pass that places
                                // nothing adds nothing to the list.
                                if (merge != null && merge.MergedArea > 0.0)
                                {
                                    candidates.Add(merge);
                                }
                            }
                            if (candidates.Count<PartMerge>() > 0)
                            {
                                // Prefers the highest Utilization score. Ties go to the merge with
                                // the fewest blocks.
                                partMerge = candidates.OrderByDescending(new Func<PartMerge, double>(Utilization))
                                                      .ThenBy(merge => merge.bolckSizes == null ? 0 : merge.bolckSizes.Count)
                                                      .First<PartMerge>();
                                list.Add(partMerge);
                                // Assigns a new list instead of editing the old one. Except also
                                // yields distinct elements, so equal blocks left in the remainder
                                // collapse to one.
                                this.pendingBlocks = this.pendingBlocks.ToList<BolckSize>().Except(partMerge.bolckSizes).ToList<BolckSize>();
                            }
                        }
                        catch (Exception innerEx)
                        {
                            throw new Exception(innerEx.Message);
                        }
                    }
                    catch (Exception ex2)
                    {
                        throw ex2;
                    }
                }
                while (this.pendingBlocks.Count<BolckSize>() > 0 && partMerge.bolckSizes != null && partMerge.bolckSizes.Count<BolckSize>() > 0);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private double ScoreMerge(PartMerge merge, List<BolckSize> blocks)
        {
            // The usage ratio sets the exponent: lower usage raises it. For example, merged area
            // 100 over packing area 125 gives usage 0.8 and exponent 1.3125. With 3 distinct sizes
            // the score is 0.6*3 + 0.4*100^1.3125 ≈ 1.8 + 168.7 = 170.5.
            double usage = merge.MergedArea / merge.PakingArea;
            double weight = 0.6;
            double exponent = 1.05 / usage;
            double distinctSizes = this.CountDistinctSizes(merge.treeMergeResult, blocks);
            return weight * distinctSizes + (1.0 - weight) * Math.Pow(merge.MergedArea, exponent);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private double CountDistinctSizes(SawTreeBlockResult tree, List<BolckSize> blocks)
        {
            // Counts width/height pairs among the tree's blocks, so orientation matters: 600x400,
            // 600x400 and 400x600 count as 2.
            return CollectTreeBlocks(tree).GroupBy(block => new { block.Width, block.Height }).Count();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private PartMerge FindBestMerge(List<NestPath> parts, int iterations)
        {
            try
            {
                List<PartMerge> list = new List<PartMerge>();
                // Reset first, so with zero iterations the caller gets an empty PartMerge.
                this.bestMerge = new PartMerge();
                List<BolckSize> backup = new List<BolckSize>();
                foreach (BolckSize item in this.pendingBlocks)
                {
                    backup.Add(item);
                }
                // Same restore pattern as FindBestMergeSequence: each run starts from the saved
                // blocks, and remnantHeadersByRun stays aligned with list by index.
                for (int i = 0; i < iterations; i++)
                {
                    try
                    {
                        this.remnantHeaders = new List<CuttingHeaderInfo>();
                        PartMerge merge = this.RunMerge(iterations, i);
                        list.Add(merge);
                        this.remnantHeadersByRun.Add(this.remnantHeaders);
                        this.pendingBlocks.Clear();
                        foreach (BolckSize item in backup)
                        {
                            this.pendingBlocks.Add(item);
                        }
                    }
                    catch (Exception loopEx)
                    {
                        throw loopEx;
                    }
                }
                List<PartMerge> ordered = new List<PartMerge>();
                try
                {
                    if (list != null && list.Count<PartMerge>() > 0)
                    {
                        // Ranking: largest merged area, then higher ratio of merged to packing
                        // area, then fewer blocks, then smaller packing area.
                        ordered = list.OrderByDescending(merge => merge.MergedArea)
                                      .ThenByDescending(merge => merge.MergedArea / merge.PakingArea)
                                      .ThenBy(merge => merge.bolckSizes == null ? 0 : merge.bolckSizes.Count)
                                      .ThenBy(merge => merge.PakingArea)
                                      .ToList<PartMerge>();
                        if (ordered != null)
                        {
                            if (ordered.Count<PartMerge>() > 0)
                            {
                                this.bestMerge = ordered.First<PartMerge>();
                                // The index in list matches remnantHeadersByRun, because both were
                                // appended once per run in the same loop.
                                int index = list.IndexOf(this.bestMerge);
                                this.remnantHeaders = this.remnantHeadersByRun[index];
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return this.bestMerge;
            }
            catch (Exception outerEx)
            {
                throw new Exception(outerEx.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private PartMerge RunMerge(int iterations, int index)
        {
            // The result of a single run comes straight from GetBestTreeCut. The caller then
            // restores pendingBlocks after the run.
            return this.GetBestTreeCut(iterations, index);
        }
    }
}
