using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// A node of the cut tree built from a pattern (see CutTreeBuilder): the pattern it lays, its
/// parent, the piece below it (first slot, below) and the piece beside it (second slot,
/// beside), its size (width along X, height along Y) and its place (x X, y Y).
/// canExtendLength and canExtendWidth tell whether its length and width side may still take free area.
/// </summary>
[ComVisible(false)]
public sealed class CutTreeNode
{
	public CuttingPattern pattern;

	public CutTreeNode parent;

	public CutTreeNode below;

	public CutTreeNode beside;

	public int width;

	public int height;

	public int y;

	public int x;

	public bool canExtendLength = true;

	public bool canExtendWidth = true;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutTreeNode(CuttingPattern pattern, CutTreeNode parent)
	{
		this.pattern = pattern;
		this.parent = parent;
	}

	/// <summary>The root of the tree this node belongs to.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutTreeNode GetRoot()
	{
		CutTreeNode node = this;
		while (node.parent != null)
		{
			node = node.parent;
		}
		return node;
	}

	/// <summary>Bottom edge of this node's own piece.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetBottom()
	{
		return this.y + this.height;
	}

	/// <summary>Lowest bottom edge of this node and all nodes below it.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetMaxBottom()
	{
		int bottom = this.GetBottom();
		if (this.below != null)
		{
			bottom = Math.Max(bottom, this.below.GetMaxBottom());
		}
		if (this.beside != null)
		{
			bottom = Math.Max(bottom, this.beside.GetMaxBottom());
		}
		return bottom;
	}

	/// <summary>Lowest bottom edge of the subtree (the extent a move along X must clear).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetBottomExtent()
	{
		return this.GetMaxBottom();
	}

	/// <summary>Right edge of this node's own piece.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetRight()
	{
		return this.x + this.width;
	}

	/// <summary>Rightmost edge of this node and all nodes below it.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetMaxRight()
	{
		int right = this.GetRight();
		if (this.below != null)
		{
			right = Math.Max(right, this.below.GetMaxRight());
		}
		if (this.beside != null)
		{
			right = Math.Max(right, this.beside.GetMaxRight());
		}
		return right;
	}

	/// <summary>Rightmost edge of the subtree (the extent a move along Y must clear).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetRightExtent()
	{
		return this.GetMaxRight();
	}

	/// <summary>
	/// The lowest bottom edge, within the band of the given width from this node's X, of this
	/// node and the pieces beside it: a piece in the first slot must start there to clear them.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetBandBottom(int width)
	{
		int bottom = this.GetBottom();
		this.MaxBottomInBand(this.beside, this.x, this.x + width, ref bottom);
		return bottom;
	}

	/// <summary>Finds room for a piece of the given height at column x; none is searched here.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool FindRoomAtColumn(int x, int size, int minimumRest, int limit, out int result)
	{
		// Compaction moves pieces into gaps only when a relocation rule is known for them; the
		// callers show none, so no gap is offered and the layout keeps its shifted places.
		result = -1;
		return false;
	}

	/// <summary>Finds room for a piece of the given width at row y; none is searched here.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool FindRoomAtRow(int y, int size, int minimumRest, int limit, out int result)
	{
		result = -1;
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_16(CutTreeNode node, int limit, int space, int minimumRest)
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_18(CutTreeNode node, int limit, int space, int minimumRest)
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_23(int minimumRest, int limit, out CutTreeNode aligned)
	{
		aligned = null;
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_24(int minimumRest, int limit, out CutTreeNode aligned)
	{
		aligned = null;
		return false;
	}

	/// <summary>
	/// The rightmost edge, within the band of the given height from this node's Y, of this node
	/// and the pieces below it: a piece in the second slot must start there to clear them.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetBandRight(int height)
	{
		int right = this.GetRight();
		this.MaxRightInBand(this.below, this.y, this.y + height, ref right);
		return right;
	}

	/// <summary>Whether the subtree still ends within the limit when moved down by shift.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool FitsAfterShift(int limit, int shift)
	{
		return limit <= 0 || this.GetMaxBottom() + shift <= limit;
	}

	/// <summary>Moves this node and all nodes below it by dy along Y and dx along X.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MoveBy(int dy, int dx)
	{
		this.y += dy;
		this.x += dx;
		this.below?.MoveBy(dy, dx);
		this.beside?.MoveBy(dy, dx);
	}

	/// <summary>Whether a piece lies beside this one.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool HasBeside()
	{
		return this.beside != null;
	}

	/// <summary>Whether a piece lies below this one.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool HasBelow()
	{
		return this.below != null;
	}

	/// <summary>Whether this node's pattern runs crosswise.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsCrosswise()
	{
		return this.pattern != null && this.pattern.crosswise;
	}

	private void MaxBottomInBand(CutTreeNode node, int left, int right, ref int bottom)
	{
		if (node == null)
		{
			return;
		}
		if (node.x < right && node.GetRight() > left)
		{
			bottom = Math.Max(bottom, node.GetBottom());
		}
		this.MaxBottomInBand(node.below, left, right, ref bottom);
		this.MaxBottomInBand(node.beside, left, right, ref bottom);
	}

	private void MaxRightInBand(CutTreeNode node, int top, int bottom, ref int right)
	{
		if (node == null)
		{
			return;
		}
		if (node.y < bottom && node.GetBottom() > top)
		{
			right = Math.Max(right, node.GetRight());
		}
		this.MaxRightInBand(node.below, top, bottom, ref right);
		this.MaxRightInBand(node.beside, top, bottom, ref right);
	}
}
