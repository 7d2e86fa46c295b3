using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed partial class CutLineNode
{
	public int int_0;

	public FentavanGEnum5 kind;

	public PointD start;

	public PointD end;

	public bool active;

	private List<CutLineNode> yOverflowNodes;

	private List<CutLineNode> xOverflowNodes;

	private CutLineNode firstChild;

	private CutLineNode secondChild;

	/// <summary>
	/// A cut line from (x1, y1) to (x2, y2) of the given kind, with no children. It starts active
	/// (active), so Shift shifts it until it meets a limit.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode(double x1, double y1, double x2, double y2, FentavanGEnum5 kind)
	{
		this.start = new PointD(x1, y1);
		this.end = new PointD(x2, y2);
		this.kind = kind;
		this.active = true;
		this.yOverflowNodes = new List<CutLineNode>();
		this.xOverflowNodes = new List<CutLineNode>();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode() : this(0.0, 0.0, 0.0, 0.0, FentavanGEnum5.const_1)
	{
		HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
	}

	/// <summary>
	/// Deep copy: CopyFrom copies the scalar fields and shares the child references, then both
	/// children are replaced by recursive copies so the new tree shares no nodes with this one.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode CloneTree()
	{
		CutLineNode copy = new CutLineNode();
		copy.CopyFrom(this);
		if (this.secondChild != null)
		{
			copy.secondChild = this.secondChild.CloneTree();
		}
		else
		{
			copy.secondChild = null;
		}
		if (this.firstChild != null)
		{
			copy.firstChild = this.firstChild.CloneTree();
		}
		else
		{
			copy.firstChild = null;
		}
		return copy;
	}

	/// <summary>
	/// Resets this node's fields and detaches both children; active and the overflow lists keep
	/// their values.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Reset()
	{
		this.firstChild = null;
		this.secondChild = null;
		this.end.X = 0.0;
		this.end.Y = 0.0;
		this.start.X = 0.0;
		this.start.Y = 0.0;
		this.int_0 = 0;
		this.kind = FentavanGEnum5.const_1;
	}

	/// <summary>
	/// Shifts every active node (active true) by spacing plus the offset, then recurses into both
	/// children whether or not this node moved.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Shift(double offsetX, double offsetY, double spacing, double limitX, double limitY)
	{
		if (this.active)
		{
			this.start.X += spacing + offsetX;
			// A const_3 node has only its first X moved; it is not clamped or checked against the
			// limits.
			if (this.kind != FentavanGEnum5.const_3)
			{
				this.end.X += spacing + offsetX;
				this.start.Y += spacing + offsetY;
				this.end.Y += spacing + offsetY;
				// Coordinates below zero are clamped to 0, so an offset of -5 on an X of 3 gives
				// 0, not -2.
				if (this.start.X < 0.0)
				{
					this.start.X = 0.0;
				}
				if (this.start.Y < 0.0)
				{
					this.start.Y = 0.0;
				}
				if (this.end.X < 0.0)
				{
					this.end.X = 0.0;
				}
				if (this.end.Y < 0.0)
				{
					this.end.Y = 0.0;
				}
				// Which limit is checked depends on AreEqual over the two X values; the other
				// branch checks Y.
				if (FentavanMathHelper.AreEqual(this.start.X, this.end.X))
				{
					// A node whose edge plus spacing meets the limit within 1e-8 is deactivated,
					// so later shifts no longer move it.
					if (FentavanMathHelper.AreClose(this.start.X + spacing, limitX, 1E-08))
					{
						this.active = false;
					}
					else if (this.start.X > limitX)
					{
						this.xOverflowNodes.Add(this);
					}
				}
				else
				{
					if (FentavanMathHelper.AreClose(this.start.Y + spacing, limitY, 1E-08))
					{
						this.active = false;
					}
					else if (this.start.Y > limitY)
					{
						this.yOverflowNodes.Add(this);
					}
				}
			}
		}
		if (this.firstChild != null)
		{
			this.firstChild.Shift(offsetX, offsetY, spacing, limitX, limitY);
		}
		if (this.secondChild != null)
		{
			this.secondChild.Shift(offsetX, offsetY, spacing, limitX, limitY);
		}
	}

	/// <summary>
	/// The lists are sorted and then cleared in the same call, so after it returns both lists are
	/// always empty.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ClearOverflowNodes()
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
	public void CopyFrom(CutLineNode source)
	{
		this.kind = source.kind;
		this.start.X = source.start.X;
		this.start.Y = source.start.Y;
		this.end.X = source.end.X;
		this.end.Y = source.end.Y;
		this.int_0 = source.int_0;
		// Children are shared with source, not copied; CloneTree replaces them afterwards.
		this.firstChild = source.GetFirstChild();
		this.secondChild = source.GetSecondChild();
	}

	/// <summary>
	/// Swaps X and Y of both points only when the first X is not negative; children are rotated
	/// regardless.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SwapAxes()
	{
		double temp = this.start.X;
		if (temp >= 0.0)
		{
			this.start.X = this.start.Y;
			this.start.Y = temp;
			temp = this.end.X;
			this.end.X = this.end.Y;
			this.end.Y = temp;
		}
		if (this.firstChild != null)
		{
			this.firstChild.SwapAxes();
		}
		if (this.secondChild != null)
		{
			this.secondChild.SwapAxes();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsLeaf()
	{
		return this.firstChild == null && this.secondChild == null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode GetFirstChild()
	{
		return this.firstChild;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetFirstChild(CutLineNode node)
	{
		this.firstChild = node;
	}

	/// <summary>
	/// Follows firstChild links down to the last node on that chain; returns this when there is no
	/// first child.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode GetFirstChainEnd()
	{
		if (this.firstChild == null)
		{
			return this;
		}
		return this.firstChild.GetFirstChainEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode GetSecondChild()
	{
		return this.secondChild;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSecondChild(CutLineNode node)
	{
		this.secondChild = node;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CutLineNode GetSecondChainEnd()
	{
		if (this.secondChild == null)
		{
			return this;
		}
		return this.secondChild.GetSecondChainEnd();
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
				return (int)Math.Round(first.start.X - second.start.X);
			}
			return (int)Math.Round(first.start.Y - second.start.Y);
		}
	}
}
