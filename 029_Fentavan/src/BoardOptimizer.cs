/*
 * Base for objects that report a cut list per part. The part count comes from remainingItems,
 * names and stock indexes have plain defaults, and subclasses supply the cuts.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public abstract class BoardOptimizer
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPartCount()
	{
		return this.remainingItems.GetPartCount();
	}

	public abstract void OptimizeBoard(double trimLeft, double trimTop, double sawWidth);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual string GetPartName(int index)
	{
		return index.ToString();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int GetPartIndex(int index)
	{
		return 0;
	}

	public abstract int GetCutCount(int index);

	public abstract void GetCut(int index, int cutIndex, ref PointD start, ref PointD end);

	/// <summary>
	/// Subclasses must assign this before GetPartCount is called, since that call reads it.
	/// </summary>
	protected FentavanRemainingItemList remainingItems;
}
