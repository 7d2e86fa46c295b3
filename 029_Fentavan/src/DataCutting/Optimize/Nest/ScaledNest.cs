/*
 * Converts real-valued part and board sizes into whole cells of a common grid step, so the nesting
 * can work in integers. BeforeCalc runs DetermineScale, which sets gridStep by rounding every size
 * to maxDecimalPoint decimals and passing the integer sizes to a DivisorSet. CalcNestData then
 * orients and sorts the remaining parts, picks the widest active part as the board and sizes the
 * board in cells. It also builds the parts array in the same order as the remaining items and
 * flags parts that few boards can hold. AfterCalc copies the placed flags back to the remaining
 * items by index, so that order must not change in between.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;
using Fentavan.DataCutting.Optimization.LastStage.ManySheetsHelper;

namespace DataCutting.Optimize.Nest
{
	[ComVisible(false)]
	public class ScaledNest : FentavanOptimizeNest
	{
		/// <summary>
		/// Board width in grid cells; SetScaledLength writes it together with boardLengthSteps.
		/// </summary>
		private int scaledLength;
		protected int boardLengthSteps;
		protected double gridStep;
		/// <summary>
		/// Scaled copy of each remaining part, with index i matching
		/// GetRemainingItems().GetParts(i) after the sort in PrepareRemainingParts.
		/// </summary>
		protected PartRect[] parts;
		protected int int_9;
		/// <summary>
		/// Rotated flag of each remaining part, recorded after orientation and sorting so indices
		/// match parts.
		/// </summary>
		protected BitArray rotatedParts;
		/// <summary>
		/// Cross section and saw width below are in grid cells, rounded from their real values in
		/// BuildScaledParts.
		/// </summary>
		protected int crossSectionSteps;
		protected int sawWidthSteps;
		/// <summary>
		/// Number of decimals used when snapping sizes; DetermineScale lowers it when the grid
		/// would be too fine, but not below one.
		/// </summary>
		public int maxDecimalPoint;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected int GetScaledLength()
		{
		    return scaledLength;
		}

	    [MethodImpl(MethodImplOptions.NoInlining)]
		protected void SetScaledLength(int length)
		{
			scaledLength = length;
			boardLengthSteps = scaledLength;
		}

		/// <summary>
		/// Clears placed flags, turns each rotatable part so its width is at least its height, then
		/// sorts and records the rotation state in the sorted order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PrepareRemainingParts()
		{
			for (int index = 0; index < GetRemainingItems().GetPartCount(); ++index)
			{
				RectanglePart part =
				    (RectanglePart) GetRemainingItems().GetParts(index);
				part.SetPlaced(false);
				if (part.GetPartHeight() > part.GetPartWidth() &&
				    part.CanRotate())
					part.WidthAndHeightSwap();
			}
			// Non-rotatable parts come first, then wider, then taller parts (see PartComparer).
			GetRemainingItems().Sort(new PartComparer());
			rotatedParts = new BitArray(GetRemainingItems().GetPartCount());
			for (int index = 0; index < GetRemainingItems().GetPartCount(); ++index)
			{
				RectanglePart part =
					(RectanglePart) GetRemainingItems().GetParts(index);
				rotatedParts[index] = part.GetRotated();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ActivatePartItems()
		{
			GetPartItem().SortByArea(true);
		}

		/// <summary>
		/// Snaps value to a multiple of 1/scale and returns the count of those steps, for example
		/// scale 100 and value 3.456 give units 346 and value 3.46; it fails when the snapped value
		/// is not positive, such as 0.004 rounding to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected bool TrySnapToGrid(double scale, ref double value, out int units)
		{
			units = (int) Math.Round(value * scale);
			value = units / scale;
			return value > 0.0;
		}

		/// <summary>
		/// Snaps the cross section and all part sizes in place and gathers their integer units,
		/// then derives gridStep from the divisor of that set. It returns false on any size that
		/// snaps to zero or below, or when the board width would exceed 1E+07 cells.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool TryRoundDimensions()
		{
			DivisorSet class48 = new DivisorSet();
			double scale = Math.Pow(10.0, maxDecimalPoint);
			int units;
			if (CrossSection > 0.0)
			{
				double crossSection = CrossSection;
				if (!TrySnapToGrid(scale, ref crossSection, out units))
					return false;
				class48.AddValue(units);
			}
			for (int index = 0; index < GetRemainingItems().GetPartCount(); ++index)
			{
				RectanglePart part =
					(RectanglePart) GetRemainingItems().GetParts(index);
				double value = part.GetPartWidth();
				if (!TrySnapToGrid(scale, ref value, out units))
					return false;
				part.SetPartWidthReduceSawWidth(value);
				class48.AddValue(units);
				value = part.GetPartHeight();
				if (!TrySnapToGrid(scale, ref value, out units))
					return false;
				part.SetPartHeightReduceSawWidth(value);
				class48.AddValue(units);
			}
			// Active parts are snapped and counted only when orientation is flexible; otherwise
			// their sizes do not feed the divisor.
			if (IsOrientationFlexible())
			{
				for (int index = 0; index < GetPartItem().GetPartCount(); ++index)
				{
					FentavanActivePart activePartById = 
						GetPartItem().GetActivePartById(index);
					double value = activePartById.GetPartWidth();
					if (!TrySnapToGrid(scale, ref value, out units))
						return false;
					activePartById.SetPartWidthReduceSawWidth(value);
					class48.AddValue(units);
					value = activePartById.GetPartHeight();
					if (!TrySnapToGrid(scale, ref value, out units))
						return false;
					activePartById.SetPartHeightReduceSawWidth(value);
					class48.AddValue(units);
				}
			}
			// Derived classes can supply further sizes through these hooks; the base versions add
			// nothing.
			ResetExtraSizes();
			units = 0;
			while (TryGetExtraSize(scale, ref units))
				class48.AddValue(units);
			// The divisor is in units of 1/scale, so with scale 100 a divisor of 25 gives a
			// gridStep of 0.25.
			double div = class48.GetCommonDivisor() / scale;
			gridStep = div;
			return GetCurrentBoard().GetPartWidth() / div <= 1E+07;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual bool TryGetExtraSize(double scale, ref int units)
		{
			units = 0;
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void ResetExtraSizes()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DetermineScale()
		{
			// Retry with coarser rounding until the grid fits; stops at one decimal place even if
			// the check still fails, leaving gridStep from the last attempt.
			while (!TryRoundDimensions())
			{
				if (maxDecimalPoint <= 1)
					break;
				maxDecimalPoint--;
			}
			// With a border cut the grid step is capped at 0.001, however coarse the divisor
			// allows.
			if (CrossSection > 0.0 && gridStep > 0.001)
				gridStep = 0.001;
			// Tolerance is a tenth of a cell, for example gridStep 0.5 gives 0.05.
			tolerance = gridStep * 0.1;
		}

		/// <summary>
		/// Returns the index at which each run of consecutive active parts with equal width and
		/// height starts. Index 0 is added unless the first part's sizes both equal zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected IntColumn GetSizeGroupStarts()
		{
			IntColumn hClass121 = new IntColumn();
			double lastWidth = 0.0;
			double lastHeight = 0.0;
			for (int index = 0; index < GetPartItem().GetPartCount(); ++index)
			{
				FentavanActivePart activePartById = 
					GetPartItem().GetActivePartById(index);
				if (!FentavanMathHelper.AreEqual(activePartById.GetPartWidth(), lastWidth) ||
				    !FentavanMathHelper.AreEqual(activePartById.GetPartHeight(), lastHeight))
				{
					lastWidth = activePartById.GetPartWidth();
					lastHeight = activePartById.GetPartHeight();
					hClass121.Add(index);
				}
			}
			return hClass121;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void PrepareBoard()
		{
			TryScaleBoard();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected bool TryScaleBoard()
		{
			double num = GetCurrentBoard().GetPartWidth() / gridStep;
			if (num > 1E+07)
			{
				// Without a border cut there is no way to widen the grid, so the method stops with
				// an error message.
				if (CrossSection == 0.0)
				{
				    errorMessage = string.Format("ERROR: Branchschnitt/Schnittfuge (CrossSection/SawWidth) zu hoch {0}!", num);
				    return false;
				}
				// With a border cut the cell is widened so the width is exactly 1E+07 cells.
				gridStep = GetCurrentBoard().GetPartWidth() / 1E+07;
				tolerance = gridStep * 0.1;
				num = 1E+07;
			}
			// The rounded cell count becomes both scaledLength and boardLengthSteps.
			SetScaledLength((int) Math.Round(num));
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BuildScaledParts()
		{
			parts = new PartRect[GetRemainingItems().GetPartCount()];
			for (int index = 0; index < GetRemainingItems().GetPartCount(); ++index)
			{
				RectanglePart part =
					(RectanglePart) GetRemainingItems().GetParts(index);
				part.SetPlaced(false);
				// Sizes are converted to whole grid cells using gridStep from DetermineScale.
				PartRect hClass74 = new PartRect((int) Math.Round(part.GetPartWidth() / gridStep), (int) Math.Round(part.GetPartHeight() / gridStep));
				hClass74.SetMarked(part.CanRotate());
				hClass74.startAngle = part.startAngle;
				hClass74.endAngle = part.endAngle;
				parts[index] = hClass74;
			}
			// These steps, like the part sizes above, rely on gridStep being set before this call.
			sawWidthSteps = (int) Math.Round(SawWidth / gridStep);
			crossSectionSteps = (int) Math.Round(CrossSection / gridStep);
		}

		/// <summary>
		/// Adds the area of every active part that can hold a width × height piece, turned if
		/// canRotate allows. Each group counts as its first part's area times the group size, which
		/// holds because a group shares one size.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double SumFittingArea(IntColumn groups, double width, double height, bool canRotate)
		{
			double num = 0.0;
			for (int index = 0; index < groups.GetSize(); ++index)
			{
				int first = groups.Get(index);
				int count;
				// A group ends where the next one starts; the last group runs to the end of the
				// active parts.
				if (index < groups.GetSize() - 1)
					count = groups.Get(index + 1) - first;
				else
					count = GetPartItem().GetPartCount() - first;
				FentavanActivePart activePartById = GetPartItem().GetActivePartById(first);
				if ((activePartById.GetPartWidth() >= width && activePartById.GetPartHeight() >= height) ||
				    (canRotate && activePartById.GetPartWidth() >= height && activePartById.GetPartHeight() >= width))
					num += activePartById.GetArea() * count;
			}
			return num;
		}

		/// <summary>
		/// Packs width and height into one key, for example width 3 and height 5 give 3 × 2^32 + 5.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Int64 GetSizeKey(PartRect item)
		{
			Int64 num = (long) item.width;
			return (num << 32) + item.height;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
    private void CollectFittingAreas(IntColumn groups, Dictionary<long, int> counts, Dictionary<long, double> areas, out double minArea)
    {
      minArea = 0.0;
      for (int index = 0; index < GetRemainingItems().GetPartCount(); ++index)
      {
        PartRect hClass74 = parts[index];
        Int64 key = GetSizeKey(hClass74);
        int num;
        if (counts.TryGetValue(key, out num))
        {
          num++;
          counts[key] = num;
        }
        else
        {
          counts.Add(key, 1);
          RectanglePart part = (RectanglePart) GetRemainingItems().GetParts(index);
          double area = SumFittingArea(groups, part.GetPartWidth(), part.GetPartHeight(), part.CanRotate());
          areas.Add(key, area);
          if (minArea == 0.0 || minArea > area)
            minArea = area;
        }
      }
    }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MarkHardToFitParts()
		{
		    IntColumn hClass121 = GetSizeGroupStarts();
		    // With at most one size group every part sees the same boards, so no part is flagged.
		    if (hClass121.GetSize() <= 1)
		        return;
		    Dictionary<Int64, int> counts = new Dictionary<long, int>();
		    Dictionary<Int64, double> areas = new Dictionary<long, double>();
		    double minArea;
		    CollectFittingAreas(hClass121, counts, areas, out minArea);
		    // Parts within 20 percent of the scarcest size are flagged: with a smallest area of 10
		    // the threshold is 12, so 11 is flagged and 12 is not.
		    minArea *= 1.2;
            for (int index = 0; index < GetRemainingItems().GetPartCount(); ++index)
            {
                Int64 key = GetSizeKey(parts[index]);
                double num = areas[key];
                parts[index].belowMinArea = num < minArea;
            }
		}

		/// <summary>
		/// Writes back the placed flag by index, which works only while parts and the remaining
		/// items share one order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void StorePlacedFlags()
		{
			for (int index = 0; index < GetRemainingItems().GetPartCount(); ++index)
				((RectanglePart) GetRemainingItems().GetParts(index)).SetPlaced(parts[index].placed);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void BeforeCalc()
		{
			DetermineScale();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void AfterCalc()
		{
			StorePlacedFlags();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool CalcNestData()
		{
			// Parts must be oriented and sorted before scaling, since parts and rotatedParts
			// follow that order.
			PrepareRemainingParts();
			// The widest active part becomes the current board, and its width sets the scaled
			// length.
			GetPartItem().ResetParts();
			ActivatePartItems();
			currentBoard = GetPartItem().GetActivePartById(GetPartItem().FindWidestPart(false));
			if (!TryScaleBoard())
				return false;
			BuildScaledParts();
			MarkHardToFitParts();
			return true;
		}

		/// <summary>
		/// Sets every scaled part back to unplaced and resets the unplaced counter to the full
		/// count.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void ResetParts()
		{
			unplacedPartCount = parts.Length;
			for (int index = 0; index < parts.Length; ++index)
				parts[index].Reset();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void FinishLayout()
		{
			// Only non-linear layouts get a grid optimizer; without a current board it is created
			// with zero width and height.
			if (!aIsLinear)
			{
				if (GetCurrentBoard() != null)
					boardOptimizer = new GridBoardOptimizer(GetRemainingItems(), GetPartItem(), GetCurrentBoard().GetPartWidth(), GetCurrentBoard().GetPartHeight(), gridStep);
				else
					boardOptimizer = new GridBoardOptimizer(GetRemainingItems(), GetPartItem(), 0.0, 0.0, gridStep);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int CountUnplacedParts()
		{
		    int num = 0;
			for (int index = 0; index < parts.Length; ++index)
			{
				if (!parts[index].placed)
					++num;
			}
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetGridStep()
		{
			return gridStep;
		}

		/// <summary>
		/// Orders non-rotatable parts before rotatable ones, then by descending width, then by
		/// descending height.
		/// </summary>
		private sealed class PartComparer : IComparer<FentavanPart>
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public int Compare(FentavanPart a, FentavanPart b)
			{
				RectanglePart hClass102_1 = (RectanglePart) a;
				RectanglePart hClass102_2 = (RectanglePart) b;
				if (hClass102_1.CanRotate() != hClass102_2.CanRotate())
					return hClass102_1.CanRotate() ? 1 : -1;
				int num = Math.Sign(hClass102_2.GetPartWidth() - hClass102_1.GetPartWidth());
				if (num != 0)
					return num;
				num = Math.Sign(hClass102_2.GetPartHeight() - hClass102_1.GetPartHeight());
				if (num == 0)
					num = Math.Sign(hClass102_2.GetPartNumber() - hClass102_1.GetPartNumber());
				return num;
			}
		}
	}
}
