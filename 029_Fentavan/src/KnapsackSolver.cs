/*
 * Runs a subclass's Solve to choose pieces that fit a capacity, then tries to improve the choice
 * by swapping pieces. Run sizes the used flags, calls Solve and then Improve, and times both in
 * whole seconds. Improve fills a pool, keyed by quantity, with unused pieces that the optional
 * links graph allows. TrySwap then replaces two to four used pieces with one pooled piece of the
 * same summed length and summed quantity, and moves the freed pieces back into the pool.
 * CheckResult tests the flags against the recorded used length and the space left.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

[ComVisible(false), DefaultMember("Item")]
public abstract class KnapsackSolver
{
	/// <summary>
	/// Counts TrySwap calls across all Improve rounds, recursive ones included, so the whole search
	/// stops after about a thousand calls.
	/// </summary>
	private int swapAttempts;
	private int elapsedSeconds;
	/// <summary>
	/// Indices marked through MarkAndRecord, kept so that UnmarkRecorded can undo them together.
	/// </summary>
	private IntColumn markedIndices;
	/// <summary>
	/// Unused, available pieces grouped by quantity, so FindReplacement only looks at pieces whose
	/// quantity equals a given sum.
	/// </summary>
	private IntKeyIndex pool;
	/// <summary>
	/// Reused buffer holding the used pieces in the combination TrySwap is trying.
	/// </summary>
	private IntColumn combination;
	/// <summary>
	/// Lengths and quantities are parallel columns indexed by piece.
	/// </summary>
	protected IntColumn lengths;
	protected IntColumn quantities;
	protected int capacity;
	protected int usedLength;
	protected int totalQuantity;
	protected BitArray used;
	protected int itemCount;
	/// <summary>
	/// When null, every piece counts as available and the mark calls do nothing.
	/// </summary>
	public LinkGraph links;

	/// <summary>
	/// A solver with an empty piece pool and no marked or combined pieces; the lengths, quantities
	/// and capacity are set before it runs.
	/// </summary>
	protected KnapsackSolver()
	{
		markedIndices = new IntColumn();
		pool = new IntKeyIndex();
		combination = new IntColumn();
	}

	protected abstract void Solve();

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool XavKXgjjWN1GXc8yO1d()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool gBleUPjuShAFOVwxCVf()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Run()
	{
		elapsedSeconds = 0;
		usedLength = 0;
		itemCount = lengths.GetSize();
		DateTime now = DateTime.Now;
		long num = now.Ticks;
		// used marks used pieces by index and must be sized before Solve writes to it.
		used = new BitArray(itemCount);
		this.Solve();
		this.Improve();
		now = DateTime.Now;
		num = (now.Ticks - num);
		// There are 10,000,000 ticks per second and integer division truncates, so 25,000,000
		// ticks gives 2.
		elapsedSeconds = (int)(num / 10000000L);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillPool()
	{
		pool.Clear();
		for (int index = 0; index < itemCount; index++)
		{
			if (!used[index] && this.IsAvailable(index))
			{
				pool.Add(quantities.Get(index), index);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int FindReplacement(int length, int key)
	{
		// Returns -1 when no pooled piece has this quantity; otherwise returns the first one whose
		// length also matches.
		IntColumn candidates = pool.GetValues(key);
		if (candidates == null)
		{
			return -1;
		}
		for (int i = 0; i < candidates.GetSize(); i++)
		{
			int index = candidates.Get(i);
			if (lengths.Get(index) == length)
			{
				return index;
			}
		}
		return -1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TrySwap(IntColumn items, int start, int lengthSum, int keySum)
	{
		// Combinations of more than four pieces are not explored.
		if (items.GetSize() > 4)
		{
			return false;
		}
		if (swapAttempts > 1000)
		{
			return false;
		}
		swapAttempts++;
		// Only combinations of two or more pieces are replaced. For example, used pieces of length
		// 300 and 200 with quantities 1 and 2 can be swapped for an unused piece of length 500 and
		// quantity 3. The used length stays the same, and the two freed pieces go back to the
		// pool.
		if (items.GetSize() > 1)
		{
			int replacement = this.FindReplacement(lengthSum, keySum);
			if (replacement >= 0)
			{
				pool.Remove(keySum, replacement);
				this.MarkItem(replacement);
				used[replacement] = true;
				for (int i = 0; i < items.GetSize(); i++)
				{
					int item = items.Get(i);
					pool.Add(quantities.Get(item), item);
					this.UnmarkItem(item);
					used[item] = false;
				}
				return true;
			}
		}
		// Extends the combination only with higher indices, so each set is tried once. After a
		// failed branch, the last piece is popped again.
		for (int k = start; k < itemCount; k++)
		{
			if (used[k])
			{
				items.Add(k);
				if (this.TrySwap(items, k + 1, lengthSum + lengths.Get(k), keySum + quantities.Get(k)))
				{
					return true;
				}
				items.SetSize(items.GetSize() - 1);
			}
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Improve()
	{
		this.FillPool();
		swapAttempts = 0;
		// Each round restarts from an empty combination and ends when a full search finds no swap.
		while (swapAttempts < 1000)
		{
			combination.SetSize(0);
			if (!this.TrySwap(combination, 0, 0, 0))
			{
				return;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void MarkItem(int int_6)
	{
		if (this.links != null)
		{
			this.links.Mark(int_6);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void MarkAndRecord(int int_6)
	{
		if (this.links != null)
		{
			this.links.Mark(int_6);
			// Recording happens only when links exists, so with null links there is nothing to
			// undo.
			this.markedIndices.Add(int_6);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void ForgetRecorded()
	{
		// Clears the record without unmarking, so the marks in links stay.
		this.markedIndices.SetSize(0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void UnmarkRecorded()
	{
		if (this.links != null)
		{
			for (int i = 0; i < this.markedIndices.GetSize(); i++)
			{
				this.links.Unmark(this.markedIndices.Get(i));
			}
			this.markedIndices.SetSize(0);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void UnmarkItem(int int_6)
	{
		if (this.links != null)
		{
			this.links.Unmark(int_6);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool IsAvailable(int int_6)
	{
		return this.links == null || this.links.IsAvailable(int_6);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool CheckResult()
	{
		int usedLength = 0;
		for (int i = 0; i < itemCount; i++)
		{
			if (used[i])
			{
				usedLength += lengths.Get(i);
			}
		}
		// The used length recomputed from the flags must equal the total the subclass recorded in
		// usedLength.
		if (this.GetUsedLength() != usedLength)
		{
			return false;
		}
		// The test is strict: any unused, available piece shorter than the remaining space fails
		// the check, but a piece exactly as long as the remaining space does not.
		int remaining = capacity - usedLength;
		for (int j = 0; j < itemCount; j++)
		{
			if (!used[j] && this.IsAvailable(j) && lengths.Get(j) < remaining)
			{
				return false;
			}
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void ScaleValues(DoubleColumn gclass123_0, IntColumn gclass121_4)
	{
		gclass121_4.SetSize(gclass123_0.GetSize());
		// The maximum starts at 1, which avoids dividing by zero. Values of at most 1 are scaled
		// by 1,000,000, and [2.5, 5.0] gives a factor of 200,000 and results 500,000 and
		// 1,000,000.
		double num = 1;
		for (int i = 0; i < gclass123_0.GetSize(); i++)
		{
			double num2 = gclass123_0.Get(i);
			if (num2 > num)
			{
				num = num2;
			}
		}
		double num3 = 1000000.0 / num;
		for (int j = 0; j < gclass123_0.GetSize(); j++)
		{
			// Math.Round rounds midpoints to the nearest even integer.
			double d = System.Math.Round(gclass123_0.Get(j) * num3);
			gclass121_4.Set(j, (int)d);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn GetLengths()
	{
		return this.lengths;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetLengths(IntColumn gclass121_4)
	{
		this.lengths = gclass121_4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn GetQuantities()
	{
		return this.quantities;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetQuantities(IntColumn gclass121_4)
	{
		this.quantities = gclass121_4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetCapacity()
	{
		return this.capacity;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetCapacity(int int_6)
	{
		this.capacity = int_6;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetTotalQuantity()
	{
		return totalQuantity;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUsedLength()
	{
		return this.usedLength;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetItemCount()
	{
		return this.itemCount;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsUsed(int int_6)
	{
		return used[int_6];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetElapsedSeconds()
	{
		return this.elapsedSeconds;
	}
}
