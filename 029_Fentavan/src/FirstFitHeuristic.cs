using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

/// <summary>
/// The bin packing's first heuristic: each item, in the model's order, goes into the first bin
/// it fits (FindBestFitBinForLength), or into a new bin (OpenBin) when none has room; the same steps as the
/// first-fit branch of FentavanGClass12, without its look-ahead.
/// </summary>
[ComVisible(false)]
public sealed class FirstFitHeuristic : BinPackingHeuristic
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Solve()
	{
		bool_0 = false;
		int position = plan.GetFirstFree();
		while (position != -1)
		{
			int size = plan.GetPieceLengths().Get(position);
			int bin = plan.FindBestFitBinForLength(size);
			if (bin == -1)
			{
				bin = plan.OpenBin(size);
			}
			plan.AssignPiece(position, bin, false);
			plan.AdvanceCandidateReloaded(ref bin, ref position);
		}
	}
}

namespace Fentavan.DataCutting
{
    /// <summary>Settings of a nesting run (kept with the run; it reads none of them itself).</summary>
    public sealed class FentavanNestSettings
    {
    }

    /// <summary>Areas that the parts must not cover, kept by entry (a part): the board and the zones' corners. None are kept unless entered.</summary>
    public sealed class FentavanBlockedZoneList
    {
        private readonly System.Collections.Generic.List<System.Collections.Generic.List<PointD[]>> zones = new System.Collections.Generic.List<System.Collections.Generic.List<PointD[]>>();

        private readonly System.Collections.Generic.List<int> boards = new System.Collections.Generic.List<int>();

        /// <summary>The board of the entry.</summary>
        public int GetBoardIndex(int entry)
        {
            return entry < this.boards.Count ? this.boards[entry] : -1;
        }

        /// <summary>The number of zones of the entry.</summary>
        public int GetZoneCount(int entry)
        {
            return entry < this.zones.Count ? this.zones[entry].Count : 0;
        }

        /// <summary>The corners of a zone.</summary>
        public void GetZone(int entry, int zone, ref PointD topLeft, ref PointD bottomRight)
        {
            topLeft = this.zones[entry][zone][0];
            bottomRight = this.zones[entry][zone][1];
        }
    }
}
