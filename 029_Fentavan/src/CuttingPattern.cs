using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sharpnest;

/// <summary>
/// A cutting pattern node: the parts it lays (gclass137_0, linked as SamePart trees), whether it
/// runs crosswise (bool_0), the next strip of its chain (method_0/method_1) and the pattern laid
/// across it (method_2/method_3). int_0 and int_1 fix its X and Y when not -1.
/// </summary>
[ComVisible(false)]
public sealed class CuttingPattern
{
	public SamePart gclass137_0;

	public bool bool_0;

	/// <summary>Marked as changed since the last reset (method_5).</summary>
	public bool bool_1;

	public int int_0 = -1;

	public int int_1 = -1;

	private CuttingPattern next;

	private CuttingPattern cross;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern method_0()
	{
		return this.next;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_1(CuttingPattern value)
	{
		this.next = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern method_2()
	{
		return this.cross;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_3(CuttingPattern value)
	{
		this.cross = value;
	}

	/// <summary>Clears the changed mark of this pattern and of every pattern below it.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_5()
	{
		this.bool_1 = false;
		this.cross?.method_5();
		this.next?.method_5();
	}

	/// <summary>
	/// Turns the pattern's direction over: the two links change places, so that the same pieces
	/// keep the same places (the cut tree takes the first and second slot by the direction).
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_6()
	{
		this.bool_0 = !this.bool_0;
		CuttingPattern link = this.next;
		this.next = this.cross;
		this.cross = link;
	}

	/// <summary>
	/// A copy of this node alone, without its links (the caller links it): direction, marks,
	/// fixed position and parts, the parts cloned when cloneParts, else shared.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern method_10(bool cloneParts)
	{
		CuttingPattern copy = new CuttingPattern();
		copy.bool_0 = this.bool_0;
		copy.bool_1 = this.bool_1;
		copy.int_0 = this.int_0;
		copy.int_1 = this.int_1;
		copy.gclass137_0 = cloneParts ? this.gclass137_0?.Clone() : this.gclass137_0;
		return copy;
	}

	/// <summary>A deep copy: the parts are cloned and both links copied.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern method_11()
	{
		CuttingPattern copy = new CuttingPattern();
		copy.bool_0 = this.bool_0;
		copy.bool_1 = this.bool_1;
		copy.int_0 = this.int_0;
		copy.int_1 = this.int_1;
		copy.gclass137_0 = this.gclass137_0?.Clone();
		copy.cross = this.cross?.method_11();
		copy.next = this.next?.method_11();
		return copy;
	}

	/// <summary>The last strip of the chain that starts here.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern method_18()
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
	public int method_19()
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
	public int method_20()
	{
		int count = this.gclass137_0 != null ? this.gclass137_0.CountNodes() : 0;
		if (this.cross != null)
		{
			count += this.cross.method_20();
		}
		if (this.next != null)
		{
			count += this.next.method_20();
		}
		return count;
	}

	/// <summary>The number of pattern nodes (strips and cross patterns) in this pattern.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_21()
	{
		int count = 1;
		if (this.cross != null)
		{
			count += this.cross.method_21();
		}
		if (this.next != null)
		{
			count += this.next.method_21();
		}
		return count;
	}
}

/// <summary>Size of a part along the strip (true) or across it.</summary>
public delegate int FentavanGDelegate0(SamePart part, bool across);

/// <summary>Size of a pattern along the strip (true) or across it.</summary>
public delegate int FentavanGDelegate1(CuttingPattern pattern, bool across);
