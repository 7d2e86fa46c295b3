using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

[ComVisible(false), DefaultMember("Item")]
public abstract class KnapsackSolver
{
	private int swapAttempts;
	private int elapsedSeconds;
	private IntColumn markedIndices;
	private IntKeyIndex pool;
	private IntColumn combination;
	protected IntColumn gclass121_2;
	protected IntColumn gclass121_3;
	protected int int_2;
	protected int int_3;
	protected int int_4;
	protected BitArray bitArray_0;
	protected int int_5;
	public LinkGraph gclass134_0;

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

	protected abstract void vmethod_0();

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
	public void method_5()
	{
		elapsedSeconds = 0;
		int_3 = 0;
		int_5 = gclass121_2.method_27();
		DateTime now = DateTime.Now;
		long num = now.Ticks;
		// bitArray_0 marks used pieces by index and must be sized before vmethod_0 writes to it.
		bitArray_0 = new BitArray(int_5);
		this.vmethod_0();
		this.Improve();
		now = DateTime.Now;
		// Ticks are 100 ns units, so dividing by 10,000,000 gives whole seconds, truncated;
		// 25,000,000 ticks give 2.
		num = (now.Ticks - num);
		elapsedSeconds = (int)(num / 10000000L);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillPool()
	{
		pool.method_5();
		for (int index = 0; index < int_5; index++)
		{
			if (!bitArray_0[index] && this.method_11(index))
			{
				pool.method_0(gclass121_3.method_33(index), index);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int FindReplacement(int length, int key)
	{
		// The pool is keyed by the summed key value, so only unused pieces with a matching key
		// total are scanned for an exact length match.
		IntColumn candidates = pool.method_16(key);
		if (candidates == null)
		{
			return -1;
		}
		for (int i = 0; i < candidates.method_27(); i++)
		{
			int index = candidates.method_33(i);
			if (gclass121_2.method_33(index) == length)
			{
				return index;
			}
		}
		return -1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TrySwap(IntColumn items, int start, int lengthSum, int keySum)
	{
		// Groups are capped at four pieces; without the cap the search grows combinatorially with
		// the piece count.
		if (items.method_27() > 4)
		{
			return false;
		}
		// swapAttempts is shared across all recursion and all Improve rounds, so the total work is
		// bounded at about a thousand calls.
		if (swapAttempts > 1000)
		{
			return false;
		}
		swapAttempts++;
		// A single piece is never swapped, because that would only trade one piece for another of
		// equal length.
		if (items.method_27() > 1)
		{
			int replacement = this.FindReplacement(lengthSum, keySum);
			if (replacement >= 0)
			{
				// The replacement leaves the pool and becomes used before the group is freed, so a
				// freed piece can never be chosen as its own replacement.
				pool.method_3(keySum, replacement);
				this.method_6(replacement);
				bitArray_0[replacement] = true;
				for (int i = 0; i < items.method_27(); i++)
				{
					int item = items.method_33(i);
					// Freed pieces go back into the pool under their key, so later rounds can pick
					// them up again.
					pool.method_0(gclass121_3.method_33(item), item);
					this.method_10(item);
					bitArray_0[item] = false;
				}
				return true;
			}
		}
		for (int k = start; k < int_5; k++)
		{
			if (bitArray_0[k])
			{
				items.method_30(k);
				if (this.TrySwap(items, k + 1, lengthSum + gclass121_2.method_33(k), keySum + gclass121_3.method_33(k)))
				{
					return true;
				}
				// Backtrack: removes the piece added above before trying the next index.
				items.method_28(items.method_27() - 1);
			}
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Improve()
	{
		this.FillPool();
		swapAttempts = 0;
		// Each successful swap restarts the search from an empty group; the loop stops at the
		// first round with no swap or when the attempt budget runs out.
		while (swapAttempts < 1000)
		{
			combination.method_28(0);
			if (!this.TrySwap(combination, 0, 0, 0))
			{
				return;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_6(int int_6)
	{
		if (this.gclass134_0 != null)
		{
			this.gclass134_0.Mark(int_6);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_7(int int_6)
	{
		if (this.gclass134_0 != null)
		{
			this.gclass134_0.Mark(int_6);
			this.markedIndices.method_30(int_6);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_8()
	{
		this.markedIndices.method_28(0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_9()
	{
		if (this.gclass134_0 != null)
		{
			for (int i = 0; i < this.markedIndices.method_27(); i++)
			{
				this.gclass134_0.Unmark(this.markedIndices.method_33(i));
			}
			this.markedIndices.method_28(0);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_10(int int_6)
	{
		if (this.gclass134_0 != null)
		{
			this.gclass134_0.Unmark(int_6);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_11(int int_6)
	{
		return this.gclass134_0 == null || this.gclass134_0.IsAvailable(int_6);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_12()
	{
		int usedLength = 0;
		for (int i = 0; i < int_5; i++)
		{
			if (bitArray_0[i])
			{
				usedLength += gclass121_2.method_33(i);
			}
		}
		// The used length recomputed from the flags must equal the total the subclass recorded in
		// int_3.
		if (this.method_20() != usedLength)
		{
			return false;
		}
		// The solution also fails if any allowed unused piece is shorter than the length still
		// free.
		int remaining = int_2 - usedLength;
		for (int j = 0; j < int_5; j++)
		{
			if (!bitArray_0[j] && this.method_11(j) && gclass121_2.method_33(j) < remaining)
			{
				return false;
			}
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void smethod_0(DoubleColumn gclass123_0, IntColumn gclass121_4)
	{
		gclass121_4.method_28(gclass123_0.method_27());
		double num = 1;
		for (int i = 0; i < gclass123_0.method_27(); i++)
		{
			double num2 = gclass123_0.method_32(i);
			if (num2 > num)
			{
				num = num2;
			}
		}
		// Scales so the longest length becomes 1,000,000; lengths 2.5 and 5.0 become 500,000 and
		// 1,000,000. Starting the maximum at 1 means lengths all at or below 1 are scaled by
		// 1,000,000 exactly.
		double num3 = 1000000.0 / num;
		for (int j = 0; j < gclass123_0.method_27(); j++)
		{
			double d = System.Math.Round(gclass123_0.method_32(j) * num3);
			gclass121_4.method_34(j, (int)d);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn method_13()
	{
		return this.gclass121_2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_14(IntColumn gclass121_4)
	{
		this.gclass121_2 = gclass121_4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn method_15()
	{
		return this.gclass121_3;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_16(IntColumn gclass121_4)
	{
		this.gclass121_3 = gclass121_4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_17()
	{
		return this.int_2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_18(int int_6)
	{
		this.int_2 = int_6;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_19()
	{
		return int_4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_20()
	{
		return this.int_3;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_21()
	{
		return this.int_5;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_22(int int_6)
	{
		return bitArray_0[int_6];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_23()
	{
		return this.elapsedSeconds;
	}
}
