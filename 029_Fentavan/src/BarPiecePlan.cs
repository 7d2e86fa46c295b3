using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The piece plan of a linear (bar) layout: the pieces' lengths and widths, the bar length, the
/// order the pieces are tried in (longest first), the span of pieces in play (GetFirst to
/// GetLast) and two stacks of piece ranges still to be swapped in: ranges before the fitted
/// pieces (PushRange with 0) and ranges after them.
/// </summary>
[ComVisible(false)]
public sealed class BarPiecePlan
{
	private IntColumn lengths = new IntColumn();

	private IntColumn widths = new IntColumn();

	private int barLength;

	private readonly IntColumn order = new IntColumn();

	private int first;

	private int last;

	private readonly List<int[]> lowerRanges = new List<int[]>();

	private readonly List<int[]> upperRanges = new List<int[]>();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortPieces()
	{
		this.order.FillSequence(this.lengths.GetSize());
		if (this.order.GetSize() > 1)
		{
			this.lengths.SortIndexList(this.order, false);
		}
		this.first = 0;
		this.last = this.order.GetSize() - 1;
		this.lowerRanges.Clear();
		this.upperRanges.Clear();
	}

	/// <summary>Pushes a range of positions in the order: before the fitted pieces when mark is 0.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PushRange(int firstIndex, int lastIndex, int mark)
	{
		(mark == 0 ? this.lowerRanges : this.upperRanges).Add(new[] { firstIndex, lastIndex });
		if (firstIndex < this.first)
		{
			this.first = firstIndex;
		}
		if (lastIndex > this.last)
		{
			this.last = lastIndex;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetLengths(IntColumn pieceLengths)
	{
		this.lengths = pieceLengths;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetWidths(IntColumn pieceWidths)
	{
		this.widths = pieceWidths;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetBarLength(int length)
	{
		this.barLength = length;
	}

	/// <summary>Length already taken on the bar before the first piece (none).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUsedLength()
	{
		return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetFirst()
	{
		return this.first;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetLast()
	{
		return this.last;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUpperRangeCount()
	{
		return this.upperRanges.Count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GetUpperRange(int index, ref int firstIndex, ref int lastIndex)
	{
		firstIndex = this.upperRanges[index][0];
		lastIndex = this.upperRanges[index][1];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RemoveUpperRange(int index)
	{
		this.upperRanges.RemoveAt(index);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetLowerRangeCount()
	{
		return this.lowerRanges.Count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GetLowerRange(int index, ref int firstIndex, ref int lastIndex)
	{
		firstIndex = this.lowerRanges[index][0];
		lastIndex = this.lowerRanges[index][1];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RemoveLowerRange(int index)
	{
		this.lowerRanges.RemoveAt(index);
	}

	/// <summary>The order the pieces are tried in (indices into the lengths).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn GetOrder()
	{
		return this.order;
	}
}
