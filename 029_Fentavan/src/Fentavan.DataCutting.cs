/*
 * Defines a bin-packing pass that assigns pieces to bins one at a time, and a byte-valued column
 * that stores rows in a resizable array. Solve keeps asking the plan for the next piece and for a
 * bin it fits into, and opens a new bin when no existing one fits. When the plan's angle scale is
 * positive, both the starting piece and each following piece are found by matching start angles
 * against end offsets. ByteColumn keeps its rows in values, where only the first Size entries are
 * live. Its copy and gather methods convert rows from other column kinds by casting them to byte.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

[ComVisible(false)]
public sealed class FentavanGClass12 : BinPackingHeuristic
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Solve()
	{
		bool_0 = false;
		// Starts from the first free piece; with a positive angle scale, the start is instead the
		// piece whose start angle is 0.
		int position = plan.GetFirstFree();
		if (plan.GetAngleScale() > 0)
		{
			position = plan.FindByStartAngle(0);
		}
		bool flag = false;
		// The plan returns -1 when no piece is left, which ends the loop.
		while (position != -1)
		{
			int counterpart;
			if (plan.GetAngleScale() > 0)
			{
				counterpart = plan.FindBestFitBin(position, out flag);
			}
			else
			{
				counterpart = plan.FindBestFitBinForLength(plan.GetPieceLengths().Get(position));
			}
			// No existing bin fits, so a bin is opened sized by this piece's length and the piece
			// goes in with the flag false.
			if (counterpart == -1)
			{
				counterpart = plan.OpenBin(plan.GetPieceLengths().Get(position));
				plan.AssignPiece(position, counterpart, false);
			}
			else
			{
				plan.AssignPiece(position, counterpart, flag);
			}
			if (plan.GetAngleScale() > 0)
			{
				// The next piece is one whose start angle matches this piece's end offset,
				// excluding the piece itself; counterpart is passed by reference so the plan can
				// update it.
				position = plan.FindByStartAngleExcluding(plan.GetPieceEndOffsets().Get(position), position, ref counterpart);
			}
			else
			{
				plan.AdvanceCandidateReloaded(ref counterpart, ref position);
			}
		}
	}
}
[DefaultMember("Item"), ComVisible(false)]
public sealed class ByteColumn : ColumnBase
{
	/// <summary>
	/// Backing storage; its length is the capacity, and rows at or beyond Size hold no live data.
	/// </summary>
	public byte[] values;
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Reallocate(int int_2, int int_3)
	{
		// A positive first argument keeps the old rows and copies back only as many as fit, so
		// shrinking 8 rows to 5 keeps rows 0 to 4. Otherwise the new array starts zeroed.
		if (int_2 > 0)
		{
			int length = this.values.Length;
			byte[] array = new byte[length];
			for (int i = 0; i < length; i++)
			{
				array[i] = this.values[i];
			}
			this.values = new byte[int_3];
			if (length > int_3)
			{
				length = int_3;
			}
			for (int j = 0; j < length; j++)
			{
				this.values[j] = array[j];
			}
		}
		else
		{
			this.values = new byte[int_3];
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void CopyFrom(ColumnBase gclass119_0)
	{
		// Copies as many rows as the source holds, so values must already be at least that long.
		// An int of 300 cast to byte in the default unchecked context becomes 44.
		if (gclass119_0 is ByteColumn)
		{
			ByteColumn byteColumn = (ByteColumn)gclass119_0;
			for (int i = 0; i < gclass119_0.GetSize(); i++)
			{
				this.values[i] = byteColumn.values[i];
			}
		}
		else if (gclass119_0 is IntColumn)
		{
			IntColumn intColumn = (IntColumn)gclass119_0;
			for (int i = 0; i < gclass119_0.GetSize(); i++)
			{
				this.values[i] = (byte)intColumn.values[i];
			}
		}
		else if (gclass119_0 is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)gclass119_0;
			for (int i = 0; i < gclass119_0.GetSize(); i++)
			{
				this.values[i] = (byte)floatColumn.Values[i];
			}
		}
		else if (gclass119_0 is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)gclass119_0;
			for (int i = 0; i < gclass119_0.GetSize(); i++)
			{
				this.values[i] = (byte)doubleColumn.values[i];
			}
		}
		else if (gclass119_0 is PointColumn)
		{
			PointColumn structColumn = (PointColumn)gclass119_0;
			for (int i = 0; i < gclass119_0.GetSize(); i++)
			{
				this.values[i] = (byte)structColumn.ToNumber(structColumn.values[i]);
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void GatherFrom(ColumnBase gclass119_0, IntColumn gclass121_1)
	{
		// Gathers rows so that row i takes source row gclass121_1.values[i], converting to byte as
		// CopyFrom does.
		if (gclass119_0 is ByteColumn)
		{
			ByteColumn byteColumn = (ByteColumn)gclass119_0;
			for (int i = 0; i < gclass119_0.GetSize(); i++)
			{
				this.values[i] = byteColumn.values[gclass121_1.values[i]];
			}
		}
		else if (gclass119_0 is IntColumn)
		{
			IntColumn intColumn = (IntColumn)gclass119_0;
			for (int i = 0; i < gclass119_0.GetSize(); i++)
			{
				this.values[i] = (byte)intColumn.values[gclass121_1.values[i]];
			}
		}
		else if (gclass119_0 is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)gclass119_0;
			for (int i = 0; i < gclass119_0.GetSize(); i++)
			{
				this.values[i] = (byte)floatColumn.Values[gclass121_1.values[i]];
			}
		}
		else if (gclass119_0 is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)gclass119_0;
			for (int i = 0; i < gclass119_0.GetSize(); i++)
			{
				this.values[i] = (byte)doubleColumn.values[gclass121_1.values[i]];
			}
		}
		else if (gclass119_0 is PointColumn)
		{
			PointColumn structColumn = (PointColumn)gclass119_0;
			for (int i = 0; i < gclass119_0.GetSize(); i++)
			{
				this.values[i] = (byte)structColumn.ToNumber(structColumn.values[gclass121_1.values[i]]);
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override int CompareAt(int int_2, int int_3)
	{
		// Byte differences range from -255 to 255, so the subtraction cannot overflow; values 10
		// and 200 give -190.
		return (int)this.values[int_2] - (int)this.values[int_3];
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void MoveRange(int int_2, int int_3, int int_4)
	{
		if (int_2 == int_3)
		{
			return;
		}
		// Moving to a higher index copies from the end backward, so that overlapping source rows
		// are read before they are overwritten. Moving 3 rows from 0 to 1 writes index 3 first.
		if (int_2 < int_3)
		{
			for (int offset = int_4 - 1; offset >= 0; offset--)
			{
				this.values[int_3 + offset] = this.values[int_2 + offset];
			}
			return;
		}
		for (int offset = 0; offset < int_4; offset++)
		{
			this.values[int_3 + offset] = this.values[int_2 + offset];
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void FilterFrom(ColumnBase gclass119_0, BitArray bitArray_0)
	{
		// The source must be a ByteColumn or the cast throws. Rows whose bit is set are packed in
		// order from index 0, and num counts how many are kept.
		ByteColumn fentavanGClass = (ByteColumn)gclass119_0;
		int num = 0;
		for (int i = 0; i < fentavanGClass.GetSize(); i++)
		{
			if (bitArray_0[i])
			{
				this.values[num] = fentavanGClass.values[i];
				num++;
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void FillSequence(int int_2)
	{
		this.SetSize(int_2);
		for (int i = 0; i < this.GetSize(); i++)
		{
			// The cast wraps once i passes 255, so row 256 gets 0.
			this.values[i] = (byte)i;
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Swap(int int_2, int int_3)
	{
		byte b = this.values[int_3];
		this.values[int_3] = this.values[int_2];
		this.values[int_2] = b;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int Add(byte byte_1)
	{
		// Grows the storage only when it is full, then writes at Size; the post-increment returns
		// the new row's index.
		if (this.Size == this.Capacity)
		{
			this.GrowStorage();
		}
		this.values[this.Size] = byte_1;
		return this.Size++;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void RemoveRow(int int_2)
	{
		// Shifts later rows down by one over the removed row before the size shrinks.
		for (int num = int_2 + 1; num < this.GetSize(); num++)
		{
			this.values[num - 1] = this.values[num];
		}
		this.SetSize(this.GetSize() - 1);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Permute(IntColumn gclass121_1)
	{
		gclass121_1.GetSize();
		// Takes a snapshot first, because gathering in place would read rows that were already
		// overwritten.
		byte[] array = new byte[this.GetSize()];
		for (int i = 0; i < this.GetSize(); i++)
		{
			array[i] = this.values[i];
		}
		for (int i = 0; i < this.GetSize(); i++)
		{
			this.values[i] = array[gclass121_1.values[i]];
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Insert(int int_2, byte byte_1)
	{
		// Grows the size before shifting, so that the last slot exists to receive the final row.
		this.SetSize(this.GetSize() + 1);
		for (int i = this.GetSize() - 1; i >= int_2 + 1; i--)
		{
			this.values[i] = this.values[i - 1];
		}
		this.values[int_2] = byte_1;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public byte Get(int int_2)
	{
		return this.values[int_2];
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Set(int int_2, byte byte_1)
	{
		this.values[int_2] = byte_1;
	}
}
