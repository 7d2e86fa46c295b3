/*
 * Represents a tree leaf as a length-by-width rectangle that also carries a double Value and a
 * bool Flag. Because IsLeaf reports true, CountNodes and GetDepth return 0 here without following
 * the leaf's links.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Sharpnest
{
    [ComVisible(false)]
    public sealed partial class SamePartLeaf : SamePart
	{
		private int width;
		public double Value;
		public bool Flag;

		/// <summary>A leaf (free area) of the given length and width.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SamePartLeaf(int length, int width)
		{
			// The base index field doubles as the length. GetLength reads it through GetRawIndex,
			// and leaf rotation never negates it.
			this.SameLengthPartIndex = length;
			this.width = width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool IsLeafCore()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void SetSameLengthPartCore(SamePart part)
		{
			// Adds nothing to the base setter, so a leaf can still hold child and same-length
			// links.
			base.SetSameLengthPartCore(part);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void SetChildCore(SamePart part)
		{
			base.SetChildCore(part);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Rotate()
		{
			// Swaps length and width instead of negating: a 10 by 4 leaf becomes 4 by 10.
			int num = this.SameLengthPartIndex;
			this.SameLengthPartIndex = this.width;
			this.width = num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetWidth()
		{
			return this.width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetWidth(int value)
		{
			this.width = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetLength()
		{
			return base.GetRawIndex();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLength(int value)
		{
			this.SameLengthPartIndex = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetArea()
		{
			// Casting to double before multiplying keeps large sides from overflowing int.
			return (double)this.GetLength() * (double)this.GetWidth();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override SamePart Clone()
		{
			// Value and Flag are copied as well, which the base Clone would drop, and then any
			// links are deep-copied.
			SamePartLeaf result = new SamePartLeaf(this.SameLengthPartIndex, this.width);
			result.Value = this.Value;
			result.Flag = this.Flag;
			if (this.GetChild() != null)
			{
				result.SetChild(this.GetChild().Clone());
			}
			if (this.GetSameLengthPart() != null)
			{
				result.SetSameLengthPart(this.GetSameLengthPart().Clone());
			}
			return result;
		}
    }
}
