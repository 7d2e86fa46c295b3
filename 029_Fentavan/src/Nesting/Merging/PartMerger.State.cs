using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NestingLibPort.Data;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;

namespace Nesting.Merging
{
    /// <summary>
    /// The board nester's state (the names its pieces use) and the steps of its guillotine layout
    /// that no piece holds: the whole board cut into strips or columns, a column run, the blocks
    /// of a cut tree, and the tidying of the header list after a run.
    /// </summary>
    internal partial class PartMerger
    {
        /// <summary>The board outline.</summary>
        private NestPath boardPath;

        /// <summary>The parts given to the nester.</summary>
        private List<NestPath> inputParts;

        /// <summary>The nesting settings.</summary>
        private NestingLibPortConfig nestConfig;

        /// <summary>Headers of the remnants made by the chosen run.</summary>
        private List<CuttingHeaderInfo> remnantHeaders;

        /// <summary>Whether remnants are kept (a remnant size or area is set).</summary>
        private bool keepRemnants;

        private int loopCount;

        /// <summary>Saw kerf.</summary>
        private decimal sawKerf;

        private Dictionary<string, List<NestPath>> pathGroups;

        /// <summary>The board as a block (its width and height).</summary>
        private BolckSize boardBlock;

        private BoardEntity nestBoard;

        /// <summary>The parts, cleaned and offset, as nesting polygons.</summary>
        private List<NestPath> partPolygons;

        /// <summary>The parts still to lay, as blocks.</summary>
        private List<BolckSize> pendingBlocks;

        private RenderSettings renderSettings;

        /// <summary>The boards of the chosen run.</summary>
        private List<PartMerge> chosenMerges;

        /// <summary>The board of a single-board run.</summary>
        private PartMerge bestMerge;

        /// <summary>Remnant headers of every candidate run, in step with the candidates.</summary>
        private List<List<CuttingHeaderInfo>> remnantHeadersByRun = new List<List<CuttingHeaderInfo>>();

        /// <summary>Parts set aside because they do not fit the board.</summary>
        private List<NestPath> oversizedParts = new List<NestPath>();

        /// <summary>Number of the next remnant polygon.</summary>
        private int nextRemnantPathId;

        /// <summary>Number of the next remnant part.</summary>
        private int nextRemnantIndex;

        /// <summary>
        /// Fills an area of width by height from position with columns side by side (the first
        /// one headed by block when given, else by the widest block that fits). Each column takes
        /// the blocks not wider than it, one below the other, while they fit its height.
        /// </summary>
        private List<SawTreeBlockResult> FillColumns(PointF position, List<BolckSize> blocks, decimal width, decimal height, bool noMutation, int index, BolckSize block)
        {
            List<SawTreeBlockResult> columns = new List<SawTreeBlockResult>();
            List<BolckSize> remaining = blocks.ToList();
            decimal x = (decimal)position.X;
            decimal restWidth = width;
            while (remaining.Count > 0)
            {
                BolckSize head = block != null && remaining.Contains(block) && block.Width <= restWidth && block.Height <= height
                    ? block
                    : remaining.Where(b => b.Width <= restWidth && b.Height <= height).OrderByDescending(b => b.Width).ThenByDescending(b => b.Height).FirstOrDefault();
                block = null;
                if (head == null)
                {
                    break;
                }
                SawTreeBlockResult column = new SawTreeBlockResult
                {
                    Postition = new PointF((float)x, position.Y),
                    HorizontalValue = head.Width,
                    cutDirectStyle = CutDirectStyle.TopButton,
                    sawTreeBlockResults = new List<SawTreeBlockResult>()
                };
                decimal y = (decimal)position.Y;
                decimal restHeight = height;
                BolckSize piece = head;
                while (piece != null)
                {
                    remaining.Remove(piece);
                    column.sawTreeBlockResults.Add(new SawTreeBlockResult
                    {
                        Postition = new PointF((float)x, (float)y),
                        HorizontalValue = piece.Width,
                        VerticalValue = piece.Height,
                        cutDirectStyle = CutDirectStyle.LeftRight,
                        bolckSize = piece
                    });
                    y += piece.Height + this.sawKerf;
                    restHeight -= piece.Height + this.sawKerf;
                    piece = remaining.Where(b => b.Width <= head.Width && b.Height <= restHeight).OrderByDescending(b => b.Width).ThenByDescending(b => b.Height).FirstOrDefault();
                }
                column.VerticalValue = column.sawTreeBlockResults.Sum(r => r.VerticalValue) + this.sawKerf * (column.sawTreeBlockResults.Count - 1);
                if (column.sawTreeBlockResults.Count == 1)
                {
                    // A column of one piece is that piece.
                    column = column.sawTreeBlockResults[0];
                    column.cutDirectStyle = CutDirectStyle.TopButton;
                }
                columns.Add(column);
                x += head.Width + this.sawKerf;
                restWidth -= head.Width + this.sawKerf;
            }
            return columns;
        }

        /// <summary>The blocks laid in the given cut nodes and below them.</summary>
        private static List<BolckSize> CollectBlocks(List<SawTreeBlockResult> results)
        {
            List<BolckSize> blocks = new List<BolckSize>();
            foreach (SawTreeBlockResult result in results)
            {
                blocks.AddRange(CollectTreeBlocks(result));
            }
            return blocks;
        }

        /// <summary>The blocks laid in a cut tree, in order.</summary>
        internal static List<BolckSize> CollectTreeBlocks(SawTreeBlockResult tree)
        {
            List<BolckSize> blocks = new List<BolckSize>();
            if (tree == null)
            {
                return blocks;
            }
            if (tree.bolckSize != null)
            {
                blocks.Add(tree.bolckSize);
            }
            if (tree.sawTreeBlockResults != null)
            {
                foreach (SawTreeBlockResult child in tree.sawTreeBlockResults)
                {
                    blocks.AddRange(CollectTreeBlocks(child));
                }
            }
            return blocks;
        }

        /// <summary>Share of the board's area that a layout lays with parts.</summary>
        private double Utilization(PartMerge merge)
        {
            return merge.PakingArea > 0 ? merge.MergedArea / merge.PakingArea : 0;
        }

        /// <summary>Keeps only the remnant headers of blocks that the chosen boards lay.</summary>
        internal void KeepPlacedHeaders()
        {
            if (this.remnantHeaders == null)
            {
                return;
            }
            List<PartMerge> merges = this.chosenMerges ?? new List<PartMerge>();
            if (this.bestMerge != null)
            {
                merges = merges.Concat(new[] { this.bestMerge }).ToList();
            }
            HashSet<string> placed = new HashSet<string>(merges.Where(m => m.bolckSizes != null).SelectMany(m => m.bolckSizes).Where(b => b.path != null && b.path.upi != null).Select(b => b.path.upi));
            this.remnantHeaders = this.remnantHeaders.Where(h => placed.Contains(h.UPI)).ToList();
        }

        /// <summary>Drops repeated headers (the same UPI twice).</summary>
        internal void RemoveDuplicateHeaders()
        {
            if (this.remnantHeaders == null)
            {
                return;
            }
            this.remnantHeaders = this.remnantHeaders.GroupBy(h => h.UPI).Select(g => g.First()).ToList();
        }
    }
}
