/*
 * Turns the placed rectangular parts of the remaining items into a cut list on a square grid of
 * cellSize. The constructor snaps each part to inclusive cell bounds, then lays out one board or
 * each active board. For each board the grid state is reset and that board's parts are visited in
 * item order. Each part first records the cuts along its bottom and left edges that no earlier
 * part's top or right cut already covers, then marks its cells. The getters return each part's
 * stored cuts plus its top and right cuts, scaled and shifted by the kerf and trims that
 * OptimizeBoard stores.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting.Items;

[ComVisible(false)]
public sealed class GridBoardOptimizer : BoardOptimizer
{
	#region private method
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillColumnHeights(int value)
	{
		for (int i = 0; i < columnHeights.Length; i++)
		{
			columnHeights[i] = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearColumns()
	{
		int i = 0;
		while (i < columnOccupancy.Length)
		{
			columnOccupancy[i] = null;
			i++;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private BitArray GetColumn(int column)
	{
		BitArray bits = columnOccupancy[column];
		if (bits == null)
		{
			// Columns are created on first use with rowCount clear bits, so a column that no part
			// ends in reads as free in every row.
			bits = (columnOccupancy[column] = new BitArray(rowCount));
		}
		return bits;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MarkCurrentPart()
	{
		// A part touching the board's top row or right column gets no top or right cut there.
		currentPart.HasTopCut = currentPart.Top < rowCount - 1;
		currentPart.HasRightCut = currentPart.Right < columnCount - 1;
		for (int column = currentPart.Left; column <= currentPart.Right; column++)
		{
			// Each column keeps the top row of the last part marked over it; AddBottomCuts
			// compares a later part's bottom against this.
			columnHeights[column] = currentPart.Top;
		}
		// Occupied rows are recorded only in the part's right-most column, which is the column
		// AddLeftCuts of a part to its right reads.
		BitArray bits = GetColumn(currentPart.Right);
		for (int row = currentPart.Bottom; row <= currentPart.Top; row++)
		{
			bits[row] = true;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddHorizontalCut(int from, int to)
	{
		currentPart.XCoordinates.Add(from);
		currentPart.YCoordinates.Add(currentPart.Bottom);
		currentPart.XCoordinates.Add(to);
		currentPart.YCoordinates.Add(currentPart.Bottom);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddVerticalCut(int from, int to)
	{
		currentPart.XCoordinates.Add(currentPart.Left);
		currentPart.YCoordinates.Add(from);
		currentPart.XCoordinates.Add(currentPart.Left);
		currentPart.YCoordinates.Add(to);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddBottomCuts()
	{
		// Scans the bottom edge from right to left; each run of columns not resting on a marked
		// part's top becomes one cut from x = high + 1 to x = low + 1. Example: Left 2, Right 5,
		// only column 4 resting on a part gives cuts 6→5 and 4→2.
		int high = currentPart.Right;
		int low = high;
		for (int column = currentPart.Right; column >= currentPart.Left; column--)
		{
			if (columnHeights[column] != currentPart.Bottom - 1)
			{
				low = column - 1;
			}
			else
			{
				if (low < high)
				{
					AddHorizontalCut(high + 1, low + 1);
				}
				high = column - 1;
			}
		}
		// Flushes the run still open when the scan reaches Left.
		if (low < high)
		{
			AddHorizontalCut(high + 1, low + 1);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddLeftCuts()
	{
		// Scans the left edge upward against rows occupied in column Left - 1; each free run
		// becomes a vertical cut at x = Left. Example: Bottom 0, Top 3, row 1 occupied gives cuts
		// 0→1 and 2→4.
		int start = currentPart.Bottom;
		int end = start;
		BitArray bits = GetColumn(currentPart.Left - 1);
		for (int row = currentPart.Bottom; row <= currentPart.Top; row++)
		{
			if (!bits[row])
			{
				end = row + 1;
			}
			else
			{
				if (end > start)
				{
					AddVerticalCut(start, end);
				}
				start = row + 1;
				end = start;
			}
		}
		if (end > start)
		{
			AddVerticalCut(start, end);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddCurrentPartCuts()
	{
		// Edges on the board's bottom or left border get no cuts.
		if (currentPart.Bottom > 0)
		{
			AddBottomCuts();
		}
		if (currentPart.Left > 0)
		{
			AddLeftCuts();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void LayoutPart(int partIndex, double width, double height)
	{
		rowCount = (int)Math.Round(height / cellSize);
		columnCount = (int)Math.Round(width / cellSize);
		columnHeights = new int[columnCount];
		columnOccupancy = new BitArray[columnCount];
		// -1 marks an empty column, as if a part ended just below row 0.
		FillColumnHeights(-1);
		ClearColumns();
		// Cuts are added before the part is marked, so a part is checked only against parts
		// earlier in item order, never against its own cells.
		for (int i = 0; i < remainingItems.GetPartCount(); i++)
		{
			if (((RectanglePart)remainingItems.GetParts(i)).IsPlaced())
			{
				currentPart = placedParts[i];
				// PartIndex holds the stock index, so only parts on this board are laid out.
				if (currentPart.PartIndex == partIndex)
				{
					AddCurrentPartCuts();
					MarkCurrentPart();
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void LayoutActiveParts(FentavanPartItem partItem)
	{
		for (int i = 0; i < partItem.GetPartCount(); i++)
		{
			if (partItem.GetActivePartById(i).IsActive())
			{
				partItem.InitPartBind(i);
				LayoutPart(i, partItem.GetPartWidth(), partItem.GetPartHeight());
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OptimizeBoard(double trimLeft, double trimTop, double sawWidth)
	{
		// GetCut shifts every coordinate by minus half the saw width plus the trims; until this
		// runs, all three stay 0.
		kerfOffset = -sawWidth / 2.0;
		this.trimLeft = trimLeft;
		this.trimTop = trimTop;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override string GetPartName(int index)
	{
		return placedParts[index].Name;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override int GetPartIndex(int index)
	{
		return placedParts[index].PartIndex;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override int GetCutCount(int index)
	{
		return placedParts[index].GetCutCount();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void GetCut(int index, int cutIndex, ref PointD start, ref PointD end)
	{
		placedParts[index].GetCut(cutIndex, cellSize, kerfOffset, trimLeft, trimTop, ref start, ref end);
	}
	#endregion

	/// <summary>
	/// The cut list of the placed parts of the remaining items on a grid of cellSize: of the
	/// board of the given size when one is given, else of every active board of the part item.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public GridBoardOptimizer(FentavanRemainingItemList items, FentavanPartItem partItem, double width, double height, double cellSize)
	{
		remainingItems = items;
		this.cellSize = cellSize;
		placedParts = new PlacedPart[items.GetPartCount()];
		for (int i = 0; i < items.GetPartCount(); i++)
		{
			RectanglePart part = (RectanglePart)items.GetParts(i);
			// A rotated part swaps width and height before snapping.
			double partWidth = part.GetRotated() ? part.GetPartHeight() : part.GetPartWidth();
			double partHeight = part.GetRotated() ? part.GetPartWidth() : part.GetPartHeight();
			// Bounds are inclusive cell indices: x 0 and width 300 with cellSize 100 give Left 0
			// and Right 2.
			placedParts[i] = new PlacedPart
			{
				XCoordinates = new IntColumn(),
				YCoordinates = new IntColumn(),
				Name = part.GetPartId(),
				PartIndex = part.GetStockIndex(),
				Left = (int)Math.Round(part.GetPartX() / cellSize),
				Bottom = (int)Math.Round(part.GetPartY() / cellSize),
				Right = (int)Math.Round((part.GetPartX() + partWidth) / cellSize) - 1,
				Top = (int)Math.Round((part.GetPartY() + partHeight) / cellSize) - 1
			};
		}
		// A positive size lays out only board 0; otherwise each active board of partItem gets its
		// own fresh grid.
		if (width > 0.0 && height > 0.0)
		{
			LayoutPart(0, width, height);
		}
		else
		{
			LayoutActiveParts(partItem);
		}
	}

	#region private field
	private int[] columnHeights;
	/// <summary>
	/// Per column, the rows covered by parts whose right column it is; null until first used.
	/// </summary>
	private BitArray[] columnOccupancy;
	private PlacedPart[] placedParts;
	private double cellSize;
	private int rowCount;
	/// <summary>
	/// Part being processed, shared by the cut and mark helpers.
	/// </summary>
	private PlacedPart currentPart;
	private int columnCount;
	private double kerfOffset;
	private double trimLeft;
	private double trimTop;
	#endregion

	#region private class
	private sealed class PlacedPart
	{
		/// <summary>
		/// Stored cuts as point pairs: entries 2k and 2k+1 are the start and end of cut k.
		/// </summary>
		public IntColumn XCoordinates;
		public IntColumn YCoordinates;
		public string Name;
		public int PartIndex;
		public int Left;
		public int Bottom;
		public int Right;
		public int Top;
		public bool HasTopCut;
		public bool HasRightCut;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCutCount()
		{
			// Stored cuts come first, then the top cut, then the right cut, matching the order
			// GetCut serves them.
			int count = XCoordinates.GetSize() / 2;
			if (HasTopCut)
			{
				count++;
			}
			if (HasRightCut)
			{
				count++;
			}
			return count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetCut(int cutIndex, double cellSize, double kerfOffset, double trimLeft, double trimTop, ref PointD start, ref PointD end)
		{
			int offset = cutIndex * 2;
			// remaining is -2 at the first index past the stored cuts and -4 at the next. Example:
			// one stored cut with both flags gives count 3 (index 1 top, 2 right); with only
			// HasRightCut, index 1 is the right cut.
			int remaining = XCoordinates.GetSize() - offset - 2;
			if (remaining >= 0)
			{
				start.X = XCoordinates.values[offset] * cellSize;
				start.Y = YCoordinates.values[offset] * cellSize;
				end.X = XCoordinates.values[offset + 1] * cellSize;
				end.Y = YCoordinates.values[offset + 1] * cellSize;
			}
			else if (remaining >= -2 && HasTopCut)
			{
				// The top cut runs along y = Top + 1 from the part's left edge to its right edge.
				start.X = Left * cellSize;
				start.Y = (Top + 1) * cellSize;
				end.X = (Right + 1) * cellSize;
				end.Y = (Top + 1) * cellSize;
			}
			else if (HasRightCut)
			{
				// The right cut runs down x = Right + 1 from the top edge to the bottom edge.
				start.X = (Right + 1) * cellSize;
				start.Y = (Top + 1) * cellSize;
				end.X = (Right + 1) * cellSize;
				end.Y = Bottom * cellSize;
			}
			else
			{
				// Reached for an index at or past GetCutCount.
				throw new Exception(string.Format("収録できない配列による配置[{0}]", cutIndex));
			}
			// Example: cellSize 1, saw width 4, trimLeft 10: x 5 becomes 5 - 2 + 10 = 13.
			start.X += kerfOffset + trimLeft;
			start.Y += kerfOffset + trimTop;
			end.X += kerfOffset + trimLeft;
			end.Y += kerfOffset + trimTop;
			// A coordinate pushed below zero by the kerf, such as a cut at 0 with no trim, is
			// clamped to 0.
			if (start.X < 0.0)
			{
				start.X = 0.0;
			}
			if (start.Y < 0.0)
			{
				start.Y = 0.0;
			}
			if (end.X < 0.0)
			{
				end.X = 0.0;
			}
			if (end.Y < 0.0)
			{
				end.Y = 0.0;
			}
		}
	}
	#endregion
}
