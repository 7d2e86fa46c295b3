using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed partial class CutLineNode
{
	public int int_0;

	public FentavanGEnum5 genum5_0;

	public PointD gstruct0_0;

	public PointD gstruct0_1;

	public bool bool_0;

	private List<CutLineNode> yOverflowNodes;

	private List<CutLineNode> xOverflowNodes;

	private CutLineNode firstChild;

	private CutLineNode secondChild;

	/// <summary>
	/// A cut line from (x1, y1) to (x2, y2) of the given kind, with no children. It starts active
	/// (bool_0), so method_2 shifts it until it meets a limit.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode(double x1, double y1, double x2, double y2, FentavanGEnum5 kind)
	{
		this.gstruct0_0 = new PointD(x1, y1);
		this.gstruct0_1 = new PointD(x2, y2);
		this.genum5_0 = kind;
		this.bool_0 = true;
		this.yOverflowNodes = new List<CutLineNode>();
		this.xOverflowNodes = new List<CutLineNode>();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode() : this(0.0, 0.0, 0.0, 0.0, FentavanGEnum5.const_1)
	{
		HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
	}

	/// <summary>
	/// Deep copy: method_4 copies the scalar fields and shares the child references, then both
	/// children are replaced by recursive copies so the new tree shares no nodes with this one.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode method_0()
	{
		CutLineNode copy = new CutLineNode();
		copy.method_4(this);
		if (this.secondChild != null)
		{
			copy.secondChild = this.secondChild.method_0();
		}
		else
		{
			copy.secondChild = null;
		}
		if (this.firstChild != null)
		{
			copy.firstChild = this.firstChild.method_0();
		}
		else
		{
			copy.firstChild = null;
		}
		return copy;
	}

	/// <summary>
	/// Resets this node's fields and detaches both children; bool_0 and the overflow lists keep
	/// their values.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_1()
	{
		this.firstChild = null;
		this.secondChild = null;
		this.gstruct0_1.X = 0.0;
		this.gstruct0_1.Y = 0.0;
		this.gstruct0_0.X = 0.0;
		this.gstruct0_0.Y = 0.0;
		this.int_0 = 0;
		this.genum5_0 = FentavanGEnum5.const_1;
	}

	/// <summary>
	/// Shifts every active node (bool_0 true) by spacing plus the offset, then recurses into both
	/// children whether or not this node moved.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_2(double offsetX, double offsetY, double spacing, double limitX, double limitY)
	{
		if (this.bool_0)
		{
			this.gstruct0_0.X += spacing + offsetX;
			// A const_3 node has only its first X moved; it is not clamped or checked against the
			// limits.
			if (this.genum5_0 != FentavanGEnum5.const_3)
			{
				this.gstruct0_1.X += spacing + offsetX;
				this.gstruct0_0.Y += spacing + offsetY;
				this.gstruct0_1.Y += spacing + offsetY;
				// Coordinates below zero are clamped to 0, so an offset of -5 on an X of 3 gives
				// 0, not -2.
				if (this.gstruct0_0.X < 0.0)
				{
					this.gstruct0_0.X = 0.0;
				}
				if (this.gstruct0_0.Y < 0.0)
				{
					this.gstruct0_0.Y = 0.0;
				}
				if (this.gstruct0_1.X < 0.0)
				{
					this.gstruct0_1.X = 0.0;
				}
				if (this.gstruct0_1.Y < 0.0)
				{
					this.gstruct0_1.Y = 0.0;
				}
				// Which limit is checked depends on smethod_10 over the two X values; the other
				// branch checks Y.
				if (FentavanMathHelper.smethod_10(this.gstruct0_0.X, this.gstruct0_1.X))
				{
					// A node whose edge plus spacing meets the limit within 1e-8 is deactivated,
					// so later shifts no longer move it.
					if (FentavanMathHelper.smethod_11(this.gstruct0_0.X + spacing, limitX, 1E-08))
					{
						this.bool_0 = false;
					}
					else if (this.gstruct0_0.X > limitX)
					{
						this.xOverflowNodes.Add(this);
					}
				}
				else
				{
					if (FentavanMathHelper.smethod_11(this.gstruct0_0.Y + spacing, limitY, 1E-08))
					{
						this.bool_0 = false;
					}
					else if (this.gstruct0_0.Y > limitY)
					{
						this.yOverflowNodes.Add(this);
					}
				}
			}
		}
		if (this.firstChild != null)
		{
			this.firstChild.method_2(offsetX, offsetY, spacing, limitX, limitY);
		}
		if (this.secondChild != null)
		{
			this.secondChild.method_2(offsetX, offsetY, spacing, limitX, limitY);
		}
	}

	/// <summary>
	/// The lists are sorted and then cleared in the same call, so after it returns both lists are
	/// always empty.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_3()
	{
		if (this.yOverflowNodes.Count >= 1)
		{
			this.yOverflowNodes.Sort(new CutLineNode.PositionComparer(false));
		}
		if (this.xOverflowNodes.Count >= 1)
		{
			this.xOverflowNodes.Sort(new CutLineNode.PositionComparer(true));
		}
		this.xOverflowNodes.Clear();
		this.yOverflowNodes.Clear();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_4(CutLineNode source)
	{
		this.genum5_0 = source.genum5_0;
		this.gstruct0_0.X = source.gstruct0_0.X;
		this.gstruct0_0.Y = source.gstruct0_0.Y;
		this.gstruct0_1.X = source.gstruct0_1.X;
		this.gstruct0_1.Y = source.gstruct0_1.Y;
		this.int_0 = source.int_0;
		// Children are shared with source, not copied; method_0 replaces them afterwards.
		this.firstChild = source.method_7();
		this.secondChild = source.method_10();
	}

	/// <summary>
	/// Swaps X and Y of both points only when the first X is not negative; children are rotated
	/// regardless.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_5()
	{
		double temp = this.gstruct0_0.X;
		if (temp >= 0.0)
		{
			this.gstruct0_0.X = this.gstruct0_0.Y;
			this.gstruct0_0.Y = temp;
			temp = this.gstruct0_1.X;
			this.gstruct0_1.X = this.gstruct0_1.Y;
			this.gstruct0_1.Y = temp;
		}
		if (this.firstChild != null)
		{
			this.firstChild.method_5();
		}
		if (this.secondChild != null)
		{
			this.secondChild.method_5();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_6()
	{
		return this.firstChild == null && this.secondChild == null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode method_7()
	{
		return this.firstChild;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_8(CutLineNode node)
	{
		this.firstChild = node;
	}

	/// <summary>
	/// Follows firstChild links down to the last node on that chain; returns this when there is no
	/// first child.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode method_9()
	{
		if (this.firstChild == null)
		{
			return this;
		}
		return this.firstChild.method_9();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode method_10()
	{
		return this.secondChild;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_11(CutLineNode node)
	{
		this.secondChild = node;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode method_12()
	{
		if (this.secondChild == null)
		{
			return this;
		}
		return this.secondChild.method_12();
	}

	private sealed partial class PositionComparer : IComparer<CutLineNode>
	{
		private bool compareByX;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PositionComparer(bool compareByX)
		{
			this.compareByX = compareByX;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Compare(CutLineNode first, CutLineNode second)
		{
			if (this.compareByX)
			{
				return (int)Math.Round(first.gstruct0_0.X - second.gstruct0_0.X);
			}
			return (int)Math.Round(first.gstruct0_0.Y - second.gstruct0_0.Y);
		}
	}
}
