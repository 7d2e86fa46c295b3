using System.Collections.Generic;
using System.Drawing;
using NestingLibPort.Enums;
using NestingLibPort.Data;
using NestingLibPort.RectUtil.Model;

namespace DataCutting.Saw
{
    internal partial class GuillotinePacker
    {
        /// <summary>A packer for one board: the whole board is the one free cell at the start.</summary>
        public GuillotinePacker(WholePart whole, RectangleF bin, SawOptimal.FitOptions options, decimal kerf)
        {
            this.fitOptions = options ?? new SawOptimal.FitOptions();
            this.binWidth = bin.Width;
            this.binHeight = bin.Height;
            this.sawKerf = (float)kerf;
            this.usedRects = new List<RectangleF>();
            this.freeRects = new List<RectangleF> { bin };
            this.wholeParts = new List<WholePart> { whole };
        }

        private partial class CandidateComparer
        {
            /// <summary>Leftover areas this many times apart decide by area, closer ones by the short side.</summary>
            public CandidateComparer(float ratioLimit)
            {
                this.ratioLimit = ratioLimit;
            }
        }
    }

    /// <summary>Options of the packer's fitting.</summary>
    internal static class SawOptimal
    {
        internal sealed class FitOptions
        {
            /// <summary>Whether the best fitting free cell is taken (else the first that fits).</summary>
            public bool SortByBestFit { get; private set; } = true;

            public void Update(bool sortByBestFit)
            {
                this.SortByBestFit = sortByBestFit;
            }
        }
    }

    /// <summary>Search of the packer's free cells.</summary>
    internal static class PlacementSearch
    {
        /// <summary>A free cell a part fits in, with what it leaves over.</summary>
        internal sealed class Candidate
        {
            public int Index { get; set; }

            public float ShortSideLeftover { get; set; }

            public float AreaLeftover { get; set; }

            public SizeF Size { get; set; }

            public bool Rotated { get; set; }

            public float X { get; set; }

            public float Y { get; set; }
        }
    }

    /// <summary>Results of placing a part.</summary>
    internal static class Optimal
    {
        /// <summary>Where a part went, the cuts that free it and the free cells it leaves.</summary>
        internal sealed class PlacePara
        {
            public RectangleF Whole { get; set; }

            public bool Rotated { get; set; }

            public CutDirectStyle CutStyle { get; set; }

            public SawCutLine HorizontalCutStart { get; set; }

            public SawCutLine VerticalCutStart { get; set; }

            public SawCutLine HorizontalCutEnd { get; set; }

            public SawCutLine VerticalCutEnd { get; set; }

            public RectangleF SmallFreeCell { get; set; }

            public RectangleF OldFreeCell { get; set; }

            public List<RectangleF> SmallestFreeAreas { get; set; }

            public List<RectangleF> HugeFreeAreas { get; set; }
        }
    }
}
