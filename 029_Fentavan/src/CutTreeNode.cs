using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// A node of the cut tree built from a pattern (see CutTreeBuilder): the pattern it lays, its
/// parent, the piece below it (first slot, gclass87_1) and the piece beside it (second slot,
/// gclass87_2), its size (int_0 along X, int_1 along Y) and its place (int_3 X, int_2 Y).
/// bool_0 and bool_1 tell whether its length and width side may still take free area.
/// </summary>
[ComVisible(false)]
public sealed class CutTreeNode
{
	public CuttingPattern gclass139_0;

	public CutTreeNode gclass87_0;

	public CutTreeNode gclass87_1;

	public CutTreeNode gclass87_2;

	public int int_0;

	public int int_1;

	public int int_2;

	public int int_3;

	public bool bool_0 = true;

	public bool bool_1 = true;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutTreeNode(CuttingPattern pattern, CutTreeNode parent)
	{
		this.gclass139_0 = pattern;
		this.gclass87_0 = parent;
	}

	/// <summary>The root of the tree this node belongs to.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutTreeNode method_0()
	{
		CutTreeNode node = this;
		while (node.gclass87_0 != null)
		{
			node = node.gclass87_0;
		}
		return node;
	}

	/// <summary>Bottom edge of this node's own piece.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_1()
	{
		return this.int_2 + this.int_1;
	}

	/// <summary>Lowest bottom edge of this node and all nodes below it.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_2()
	{
		int bottom = this.method_1();
		if (this.gclass87_1 != null)
		{
			bottom = Math.Max(bottom, this.gclass87_1.method_2());
		}
		if (this.gclass87_2 != null)
		{
			bottom = Math.Max(bottom, this.gclass87_2.method_2());
		}
		return bottom;
	}

	/// <summary>Lowest bottom edge of the subtree (the extent a move along X must clear).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_4()
	{
		return this.method_2();
	}

	/// <summary>Right edge of this node's own piece.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_5()
	{
		return this.int_3 + this.int_0;
	}

	/// <summary>Rightmost edge of this node and all nodes below it.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_6()
	{
		int right = this.method_5();
		if (this.gclass87_1 != null)
		{
			right = Math.Max(right, this.gclass87_1.method_6());
		}
		if (this.gclass87_2 != null)
		{
			right = Math.Max(right, this.gclass87_2.method_6());
		}
		return right;
	}

	/// <summary>Rightmost edge of the subtree (the extent a move along Y must clear).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_8()
	{
		return this.method_6();
	}

	/// <summary>
	/// The lowest bottom edge, within the band of the given width from this node's X, of this
	/// node and the pieces beside it: a piece in the first slot must start there to clear them.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_11(int width)
	{
		int bottom = this.method_1();
		this.MaxBottomInBand(this.gclass87_2, this.int_3, this.int_3 + width, ref bottom);
		return bottom;
	}

	/// <summary>Finds room for a piece of the given height at column x; none is searched here.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_13(int x, int size, int minimumRest, int limit, out int result)
	{
		// Compaction moves pieces into gaps only when a relocation rule is known for them; the
		// callers show none, so no gap is offered and the layout keeps its shifted places.
		result = -1;
		return false;
	}

	/// <summary>Finds room for a piece of the given width at row y; none is searched here.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_14(int y, int size, int minimumRest, int limit, out int result)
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
	public int method_25(int height)
	{
		int right = this.method_5();
		this.MaxRightInBand(this.gclass87_1, this.int_2, this.int_2 + height, ref right);
		return right;
	}

	/// <summary>Whether the subtree still ends within the limit when moved down by shift.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_29(int limit, int shift)
	{
		return limit <= 0 || this.method_2() + shift <= limit;
	}

	/// <summary>Moves this node and all nodes below it by dy along Y and dx along X.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_30(int dy, int dx)
	{
		this.int_2 += dy;
		this.int_3 += dx;
		this.gclass87_1?.method_30(dy, dx);
		this.gclass87_2?.method_30(dy, dx);
	}

	/// <summary>Whether a piece lies beside this one.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_36()
	{
		return this.gclass87_2 != null;
	}

	/// <summary>Whether a piece lies below this one.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_38()
	{
		return this.gclass87_1 != null;
	}

	/// <summary>Whether this node's pattern runs crosswise.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_41()
	{
		return this.gclass139_0 != null && this.gclass139_0.bool_0;
	}

	private void MaxBottomInBand(CutTreeNode node, int left, int right, ref int bottom)
	{
		if (node == null)
		{
			return;
		}
		if (node.int_3 < right && node.method_5() > left)
		{
			bottom = Math.Max(bottom, node.method_1());
		}
		this.MaxBottomInBand(node.gclass87_1, left, right, ref bottom);
		this.MaxBottomInBand(node.gclass87_2, left, right, ref bottom);
	}

	private void MaxRightInBand(CutTreeNode node, int top, int bottom, ref int right)
	{
		if (node == null)
		{
			return;
		}
		if (node.int_2 < bottom && node.method_1() > top)
		{
			right = Math.Max(right, node.method_5());
		}
		this.MaxRightInBand(node.gclass87_1, top, bottom, ref right);
		this.MaxRightInBand(node.gclass87_2, top, bottom, ref right);
	}
}
