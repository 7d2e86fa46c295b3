using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sharpnest;

/// <summary>
/// A cutting pattern node: the parts it lays (parts, linked as SamePart trees), whether it
/// runs crosswise (crosswise), the next strip of its chain (GetNext/SetNext) and the pattern laid
/// across it (GetCross/SetCross). fixedX and fixedY fix its X and Y when not -1.
/// </summary>
[ComVisible(false)]
public sealed class CuttingPattern
{
	public SamePart parts;

	public bool crosswise;

	/// <summary>Marked as changed since the last reset (ClearChanged).</summary>
	public bool changed;

	public int fixedX = -1;

	public int fixedY = -1;

	private CuttingPattern next;

	private CuttingPattern cross;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern GetNext()
	{
		return this.next;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetNext(CuttingPattern value)
	{
		this.next = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern GetCross()
	{
		return this.cross;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetCross(CuttingPattern value)
	{
		this.cross = value;
	}

	/// <summary>Clears the changed mark of this pattern and of every pattern below it.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ClearChanged()
	{
		this.changed = false;
		this.cross?.ClearChanged();
		this.next?.ClearChanged();
	}

	/// <summary>
	/// Turns the pattern's direction over: the two links change places, so that the same pieces
	/// keep the same places (the cut tree takes the first and second slot by the direction).
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void TurnOver()
	{
		this.crosswise = !this.crosswise;
		CuttingPattern link = this.next;
		this.next = this.cross;
		this.cross = link;
	}

	/// <summary>
	/// A copy of this node alone, without its links (the caller links it): direction, marks,
	/// fixed position and parts, the parts cloned when cloneParts, else shared.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern CloneNode(bool cloneParts)
	{
		CuttingPattern copy = new CuttingPattern();
		copy.crosswise = this.crosswise;
		copy.changed = this.changed;
		copy.fixedX = this.fixedX;
		copy.fixedY = this.fixedY;
		copy.parts = cloneParts ? this.parts?.Clone() : this.parts;
		return copy;
	}

	/// <summary>A deep copy: the parts are cloned and both links copied.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern CloneTree()
	{
		CuttingPattern copy = new CuttingPattern();
		copy.crosswise = this.crosswise;
		copy.changed = this.changed;
		copy.fixedX = this.fixedX;
		copy.fixedY = this.fixedY;
		copy.parts = this.parts?.Clone();
		copy.cross = this.cross?.CloneTree();
		copy.next = this.next?.CloneTree();
		return copy;
	}

	/// <summary>The last strip of the chain that starts here.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern GetLastStrip()
	{
		CuttingPattern last = this;
		while (last.next != null)
		{
			last = last.next;
		}
		return last;
	}

	/// <summary>The number of strips in the chain that starts here.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int CountStrips()
	{
		int count = 0;
		for (CuttingPattern node = this; node != null; node = node.next)
		{
			count++;
		}
		return count;
	}

	/// <summary>The number of parts laid by this pattern and the patterns below it.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int CountParts()
	{
		int count = this.parts != null ? this.parts.CountNodes() : 0;
		if (this.cross != null)
		{
			count += this.cross.CountParts();
		}
		if (this.next != null)
		{
			count += this.next.CountParts();
		}
		return count;
	}

	/// <summary>The number of pattern nodes (strips and cross patterns) in this pattern.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int CountNodes()
	{
		int count = 1;
		if (this.cross != null)
		{
			count += this.cross.CountNodes();
		}
		if (this.next != null)
		{
			count += this.next.CountNodes();
		}
		return count;
	}
}

/// <summary>Size of a part along the strip (true) or across it.</summary>
public delegate int FentavanGDelegate0(SamePart part, bool across);

/// <summary>Size of a pattern along the strip (true) or across it.</summary>
public delegate int FentavanGDelegate1(CuttingPattern pattern, bool across);
