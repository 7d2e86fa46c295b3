using System.Collections.Generic;
using System.Linq;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;

namespace Nesting.Boards
{
    /// <summary>
    /// How the nesting driver ranks the nesters it tried (one run per option set) and tidies the
    /// chosen one's headers.
    /// </summary>
    internal partial class BoardNester
    {
        /// <summary>Whether the single-board run laid any part.</summary>
        internal bool BestMergeLaysParts()
        {
            return this.bestMerge != null && this.bestMerge.bolckSizes != null && this.bestMerge.bolckSizes.Any(b => !b.isRenamant);
        }

        /// <summary>Share of the board the single-board run lays with parts (higher is better).</summary>
        internal double BestMergeUtilization()
        {
            return Utilization(this.bestMerge);
        }

        /// <summary>Saw cuts of the single-board run (fewer is better).</summary>
        internal int BestMergeSawCount()
        {
            return this.bestMerge != null ? this.bestMerge.SawCount : 0;
        }

        /// <summary>Saw length of the single-board run (shorter is better).</summary>
        internal double BestMergeSawLength()
        {
            return this.bestMerge != null ? this.bestMerge.SawLength : 0;
        }

        /// <summary>Remnant area of the single-board run (larger is better).</summary>
        internal double BestMergeRemnantArea()
        {
            return this.bestMerge != null ? this.bestMerge.RenanmantArea : 0;
        }

        /// <summary>Whether the multi-board run laid any board.</summary>
        internal bool HasMergedParts()
        {
            return this.mergedParts != null && this.mergedParts.Count > 0;
        }

        /// <summary>Boards of the multi-board run (fewer is better).</summary>
        internal int MergedBoardCount()
        {
            return this.mergedParts != null ? this.mergedParts.Count : 0;
        }

        /// <summary>Saw cuts of the multi-board run (fewer is better).</summary>
        internal int MergedSawCount()
        {
            return this.mergedParts != null ? this.mergedParts.Sum(m => m.SawCount) : 0;
        }

        /// <summary>Saw length of the multi-board run (shorter is better).</summary>
        internal double MergedSawLength()
        {
            return this.mergedParts != null ? this.mergedParts.Sum(m => m.SawLength) : 0;
        }

        /// <summary>Remnant area of the multi-board run (larger is better).</summary>
        internal double MergedRemnantArea()
        {
            return this.mergedParts != null ? this.mergedParts.Sum(m => m.RenanmantArea) : 0;
        }

        /// <summary>Keeps only the remnant headers of blocks that the chosen run lays.</summary>
        internal void KeepPlacedHeaders()
        {
            if (this.cuttingHeaders == null)
            {
                return;
            }
            IEnumerable<PartMerge> merges = this.mergedParts ?? new List<PartMerge>();
            if (this.bestMerge != null)
            {
                merges = merges.Concat(new[] { this.bestMerge });
            }
            HashSet<string> placed = new HashSet<string>(merges.Where(m => m.bolckSizes != null).SelectMany(m => m.bolckSizes).Where(b => b.path != null && b.path.upi != null).Select(b => b.path.upi));
            this.cuttingHeaders = this.cuttingHeaders.Where(h => placed.Contains(h.UPI)).ToList();
        }

        /// <summary>Drops repeated headers (the same UPI twice).</summary>
        internal void RemoveDuplicateHeaders()
        {
            if (this.cuttingHeaders == null)
            {
                return;
            }
            this.cuttingHeaders = this.cuttingHeaders.GroupBy(h => h.UPI).Select(g => g.First()).ToList();
        }

        private static double Utilization(PartMerge merge)
        {
            return merge != null && merge.PakingArea > 0 ? merge.MergedArea / merge.PakingArea : 0;
        }
    }
}
