/*
 * Builds cutting layouts for rectangular parts on a sheet of sheetLength by sheetWidth. Parts live
 * in parallel row tables (partLengths, partWidths, partIds); a negative id marks the rotated
 * variant of a part, and GetSlot maps both orientations to one slot, so they share one
 * availability bit. BuildLayout groups the fitting rows by their size across the sheet and fills
 * strips with a knapsack or subset selection. A second knapsack then picks strips to chain into a
 * sheet, and CuttingPattern chains and SamePart trees are measured recursively. Calculate sets the
 * sheet, runs PrepareParts, derives minSheetCount and a depth limit, then hands over to the
 * subclass's BuildLayouts.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Fentavan.DataCutting;
using Sharpnest;

namespace Fentavan.DataCutting;
[ComVisible(false)]
public abstract class LayoutEngineBase : CalcStepBase
{
	/// <summary>
	/// Maps each slot to the row of its upright entry, the one with a non-negative id.
	/// InitializePartState fills it, and every size or area lookup for a tree node goes through it.
	/// </summary>
	protected IntColumn slotRows;
	protected int maxSlot;
	/// <summary>
	/// Number of slots whose availability bit is set. It starts as the count of upright rows and
	/// moves by one on each real flip.
	/// </summary>
	protected int availableCount;
	protected int minPartSize;
	/// <summary>
	/// Scratch row list. CollectFittingRows, TryAddStrip and RemoveDuplicateSquares each clear it
	/// before filling it, so its contents only last until the next of those calls.
	/// </summary>
	protected IntColumn gclass121_1;
	/// <summary>
	/// One weight per knapsack item, kept parallel to knapsackValues: the cross size of a part, or
	/// a strip's chain size across the sheet.
	/// </summary>
	protected IntColumn knapsackWeights;
	/// <summary>
	/// Used as a scratch list by CollectFittingRows, and in BuildLayout as the filled size of each
	/// strip. It is also handed to ScaleValues and then used as the knapsack quantities.
	/// </summary>
	protected IntColumn gclass121_3;
	/// <summary>
	/// Per-item sizes: the sizes that subset selection packs in TryAddStrip, and each strip's size
	/// along the sheet in BuildLayout and AlignCloseStrips.
	/// </summary>
	protected IntColumn gclass121_4;
	protected DoubleColumn knapsackValues;
	protected IntColumn patternHeights;
	protected IntColumn patternWidths;
	/// <summary>
	/// Sum of length times width over upright rows only, so rotated twins are not counted twice.
	/// Calculate divides it by the sheet area.
	/// </summary>
	protected double totalPartArea;
	protected int minSheetCount;
	/// <summary>
	/// Keyed by part length, with the row numbers as values; FindMatchingPart looks up replacement
	/// rows here.
	/// </summary>
	protected IntKeyIndex lengthIndex;
	protected IntColumn lengthKeys;
	protected IntKeyIndex widthIndex;
	protected IntColumn widthKeys;
	protected IntKeyIndex gclass72_2;
	private IntKeyIndex stripIndex;
	/// <summary>
	/// Counts how many copies of each length and width pair have been admitted during the current
	/// CollectFittingRows call, which clears it first.
	/// </summary>
	private Dictionary<long, int> sizeCounts;
	protected SubsetSelection subsetSelection;
	private Knapsack knapsack;
	/// <summary>
	/// One bit per slot, shared by a part and its rotated twin; a cleared bit means the part is
	/// already placed in some pattern.
	/// </summary>
	protected BitArray availableSlots;
	/// <summary>
	/// Per slot, whether the part's longer side exceeds half of the sheet's shorter side. It is
	/// only consulted while largePartsFirst is set.
	/// </summary>
	private BitArray largeParts;
	protected bool largePartsFirst;
	private bool secondPass;
	protected bool bool_2;
	protected bool bool_3;
	protected bool bool_4;
	private int searchDepth;
	protected LinkGraph linkGraph;
	protected CutTreeBuilder cutTreeBuilder;
	protected int sheetLength;
	protected int sheetWidth;
	private bool extendedMode;
	protected double fillRatio;
	/// <summary>
	/// This field and primarySizes hold the sort keys that CompareStrips reads, so they must be
	/// filled for every index before a sort starts.
	/// </summary>
	private IntColumn secondarySizes;
	private IntColumn primarySizes;
	public int minimumRest;
	public int maxSheetCount;
	public double minSheetFill;
	public int maxPatternCopies;
	public bool includeLastSheet;
	public IntColumn partLengths;
	public IntColumn partWidths;
	public IntColumn partIds;
	/// <summary>
	/// Indexed by slot; it decides whether a rotated row may be used at all.
	/// </summary>
	public BitArray canRotate;
	/// <summary>
	/// Indexed by slot. When it is not null, its bits are passed as per-item flags to the knapsack
	/// or to subset selection.
	/// </summary>
	public BitArray hardToFit;
	public bool bool_7;
	/// <summary>
	/// A layout engine with empty part, strip and size tables, an empty knapsack, link graph and
	/// cut-tree builder; the runner hands it the part tables and settings before each run.
	/// </summary>
	protected LayoutEngineBase()
	{
		slotRows = new IntColumn();
		gclass121_1 = new IntColumn();
		knapsackWeights = new IntColumn();
		gclass121_3 = new IntColumn();
		gclass121_4 = new IntColumn();
		knapsackValues = new DoubleColumn();
		patternHeights = new IntColumn();
		patternWidths = new IntColumn();
		lengthIndex = new IntKeyIndex();
		lengthKeys = new IntColumn();
		widthIndex = new IntKeyIndex();
		widthKeys = new IntColumn();
		gclass72_2 = new IntKeyIndex();
		stripIndex = new IntKeyIndex();
		sizeCounts = new Dictionary<long, int>();
		knapsack = new Knapsack();
		linkGraph = new LinkGraph();
		cutTreeBuilder = new CutTreeBuilder();
		secondarySizes = new IntColumn();
		primarySizes = new IntColumn();
	}
	/// <summary>
	/// Called by FinishRanges once per stock range; a false result stops the loop over the
	/// remaining ranges.
	/// </summary>
	protected abstract bool FinishRange(PatternList gclass140_0, int int_10, int int_11, int int_12, int int_13, bool bool_8);
	protected abstract void BuildLayouts(int int_10, int int_11);
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void SetRowAvailable(int int_10, bool bool_8)
	{
		// Rows are translated to slots, so switching either orientation of a part switches both.
		int slot = GetSlot(partIds.Get(int_10));
		// The counter availableCount changes only on a real flip, so repeated calls with the same value
		// leave it unchanged.
		if (bool_8 != availableSlots[slot])
		{
			availableSlots[slot] = bool_8;
			if (bool_8)
			{
				availableCount++;
			}
			else
			{
				availableCount--;
			}
			// The hook gets the row number here, whereas SetPartAvailable passes the node's index.
			OnAvailabilityChanged(int_10, bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnAvailabilityChanged(int int_10, bool bool_8)
	{
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void SetRowsAvailable(IntColumn gclass121_14, bool bool_8)
	{
		for (int i = 0; i < gclass121_14.GetSize(); i++)
		{
			SetRowAvailable(gclass121_14.Get(i), bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void SetRowListsAvailable(List<IntColumn> list_0, bool bool_8)
	{
		for (int i = 0; i < list_0.Count; i++)
		{
			SetRowsAvailable(list_0[i], bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double GetArea(SamePart gclass137_0, bool bool_8)
	{
		// Sums the whole tree (child and same-length branches). The flag decides whether leaf
		// nodes add their own width times length.
		return SumArea(gclass137_0, true, true, bool_8);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double GetPartArea(SamePart gclass137_0)
	{
		return SumArea(gclass137_0, true, true, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double SumArea(SamePart gclass137_0, bool bool_8, bool bool_9, bool bool_10)
	{
		if (gclass137_0 == null)
		{
			return 0.0;
		}
		double result = 0.0;
		// A non-leaf node is measured through its upright row via slotRows, so rotation does not
		// change its area.
		if (!gclass137_0.IsLeaf())
		{
			int index = slotRows.Get(gclass137_0.GetIndex());
			result = (double)partLengths.Get(index) * (double)partWidths.Get(index);
		}
		else if (bool_10)
		{
			SamePartLeaf composite = (SamePartLeaf)gclass137_0;
			result += (double)composite.GetWidth() * (double)composite.GetLength();
		}
		if (bool_8)
		{
			result += GetArea(gclass137_0.GetChild(), bool_10);
		}
		if (bool_9)
		{
			result += GetArea(gclass137_0.GetSameLengthPart(), bool_10);
		}
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double GetPatternArea(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 != null)
		{
			// Adds the parts tree of this strip, then recurses into its cross pattern and the next
			// strip, so one call covers the whole chain.
			return GetArea(gclass139_0.parts, bool_8) + GetPatternArea(gclass139_0.GetCross(), bool_8) + GetPatternArea(gclass139_0.GetNext(), bool_8);
		}
		return 0.0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double GetPatternPartArea(CuttingPattern gclass139_0)
	{
		return GetPatternArea(gclass139_0, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double GetStripWaste(CuttingPattern gclass139_0)
	{
		// The strip's bounding rectangle spans the full sheet: a lengthwise strip is its own width
		// times sheetLength, a crosswise one sheetWidth times its own length. Example: a
		// lengthwise strip 300 wide on a 2800 long sheet gives 840000, minus the part area.
		double result = ((!gclass139_0.crosswise) ? ((double)GetPatternWidth(gclass139_0, true) * (double)sheetLength) : ((double)sheetWidth * (double)GetPatternLength(gclass139_0, true)));
		return result - GetPartArea(gclass139_0.parts);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetPartWidth(SamePart gclass137_0)
	{
		while (gclass137_0 != null)
		{
			if (gclass137_0.IsLeaf())
			{
				return ((SamePartLeaf)gclass137_0).GetWidth();
			}
			// A rotated node swaps the row's sides, so its width is the row's length. Example: a
			// 600 by 400 row rotated has width 600.
			if (gclass137_0.IsRotated())
			{
				return partLengths.Get(slotRows.Get(gclass137_0.GetIndex()));
			}
			return partWidths.Get(slotRows.Get(gclass137_0.GetIndex()));
		}
		return 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetPartLength(SamePart gclass137_0)
	{
		while (gclass137_0 != null)
		{
			if (gclass137_0.IsLeaf())
			{
				return ((SamePartLeaf)gclass137_0).GetLength();
			}
			if (gclass137_0.IsRotated())
			{
				return partWidths.Get(slotRows.Get(gclass137_0.GetIndex()));
			}
			return partLengths.Get(slotRows.Get(gclass137_0.GetIndex()));
		}
		return 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetPatternLength(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 == null)
		{
			return 0;
		}
		// Starts from the first part and adds the parts that lie along the length: the child chain
		// for a crosswise strip, the same-length chain otherwise. Example: lengths 800, 600 and
		// 400 in the chain give 1800.
		int result = GetPartLength(gclass139_0.parts);
		SamePart samePart = gclass139_0.crosswise ? gclass139_0.parts.GetChild() : gclass139_0.parts.GetSameLengthPart();
		while (samePart != null)
		{
			result += GetPartLength(samePart);
			samePart = samePart.GetSameLengthPart();
		}
		// Crosswise strips stack along the length, so unless the flag limits the count to this
		// strip, the lengths of the following strips are added as well.
		if (gclass139_0.crosswise && !bool_8)
		{
			result += GetPatternLength(gclass139_0.GetNext(), false);
		}
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetChainLength(CuttingPattern gclass139_0)
	{
		return GetPatternLength(gclass139_0, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_16(CuttingPattern gclass139_0)
	{
		if (gclass139_0 != null && gclass139_0.parts.GetRawIndex() == -27)
		{
			gclass139_0.CountParts();
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetPatternWidth(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 == null)
		{
			return 0;
		}
		int result = GetPartWidth(gclass139_0.parts);
		// Mirrors GetPatternLength with the roles swapped: lengthwise strips stack along the width
		// and add the next strips' widths when the flag is false.
		SamePart samePart = gclass139_0.crosswise ? gclass139_0.parts.GetSameLengthPart() : gclass139_0.parts.GetChild();
		while (samePart != null)
		{
			result += GetPartWidth(samePart);
			samePart = samePart.GetSameLengthPart();
		}
		if (!gclass139_0.crosswise && !bool_8)
		{
			result += GetPatternWidth(gclass139_0.GetNext(), false);
		}
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetChainWidth(CuttingPattern gclass139_0)
	{
		return GetPatternWidth(gclass139_0, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetTreeWidth(CuttingPattern gclass139_0)
	{
		return GetCutTreeWidth(gclass139_0, true);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetCutTreeWidth(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 != null)
		{
			// Builds a fresh cut tree on each call with zero offsets and zero minimum rest, then
			// reads its width.
			CutTreeNode iside = cutTreeBuilder.Build(gclass139_0, bool_8, 0, 0, 0);
			return cutTreeBuilder.GetWidth(iside);
		}
		return 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetTreeHeight(CuttingPattern gclass139_0)
	{
		return GetCutTreeHeight(gclass139_0, true);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetCutTreeHeight(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 != null)
		{
			CutTreeNode iside = cutTreeBuilder.Build(gclass139_0, bool_8, 0, 0, 0);
			return cutTreeBuilder.GetHeight(iside);
		}
		return 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetSizeAcross(CuttingPattern gclass139_0, bool bool_8)
	{
		// Size across the sheet: the width of a lengthwise strip or the length of a crosswise one.
		// Unlike GetSizeAlong it does not accept null.
		if (!gclass139_0.crosswise)
		{
			return GetPatternWidth(gclass139_0, bool_8);
		}
		return GetPatternLength(gclass139_0, bool_8);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetSizeAlong(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 == null)
		{
			return 0;
		}
		if (!gclass139_0.crosswise)
		{
			return GetPatternLength(gclass139_0, bool_8);
		}
		return GetPatternWidth(gclass139_0, bool_8);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool IsPartAvailable(SamePart gclass137_0)
	{
		if (gclass137_0 != null && !gclass137_0.IsLeaf())
		{
			// The node's index is used directly as a slot here, without going through slotRows or
			// GetSlot. Leaves and null always count as unavailable.
			return availableSlots[gclass137_0.GetIndex()];
		}
		return false;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void SetPartAvailable(SamePart gclass137_0, bool bool_8)
	{
		if (gclass137_0 == null || gclass137_0.IsLeaf())
		{
			return;
		}
		int index = gclass137_0.GetIndex();
		// Like SetRowAvailable, this changes the counter and calls the hook only when the bit
		// really flips.
		if (bool_8 != availableSlots[index])
		{
			availableSlots[index] = bool_8;
			if (bool_8)
			{
				availableCount++;
			}
			else
			{
				availableCount--;
			}
			OnAvailabilityChanged(index, bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetTreeAvailable(SamePart gclass137_0, bool bool_8)
	{
		SetPartsAvailable(gclass137_0, bool_8, true, true);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPartsAvailable(SamePart gclass137_0, bool bool_8, bool bool_9, bool bool_10)
	{
		// Leaves and null stop the walk. The two flags choose whether the child branch and the
		// same-length branch are visited, each as a whole tree.
		if (gclass137_0 == null || gclass137_0.IsLeaf())
		{
			return;
		}
		SetPartAvailable(gclass137_0, bool_8);
		if (bool_9)
		{
			SetTreeAvailable(gclass137_0.GetChild(), bool_8);
		}
		if (bool_10)
		{
			SetTreeAvailable(gclass137_0.GetSameLengthPart(), bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPatternAvailable(CuttingPattern gclass139_0, bool bool_8)
	{
		// Recurses over the parts tree, the cross pattern and the next strip, so passing the head
		// of a chain covers every strip in it.
		if (gclass139_0 != null)
		{
			SetTreeAvailable(gclass139_0.parts, bool_8);
			SetPatternAvailable(gclass139_0.GetCross(), bool_8);
			SetPatternAvailable(gclass139_0.GetNext(), bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPatternsAvailable(PatternList gclass140_0, bool bool_8)
	{
		for (int i = 0; i < gclass140_0.GetCount(); i++)
		{
			SetPatternAvailable(gclass140_0.GetItem(i), bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool IsOrientationAllowed(int int_10)
	{
		if (int_10 >= 0)
		{
			return true;
		}
		// A negative id marks a rotated variant. Whether it may be used is read from canRotate at
		// the same slot that GetSlot produces.
		int slot = -1 - int_10;
		return canRotate[slot];
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool CanUseRow(int int_10, bool bool_8)
	{
		// A row is usable only if its orientation is allowed, its slot is still free, and the
		// subclass hook IsRowAllowed accepts it, checked in that order.
		int id = partIds.Get(int_10);
		if (!IsOrientationAllowed(id))
		{
			return false;
		}
		int slot = GetSlot(id);
		if (!availableSlots[slot])
		{
			return false;
		}
		return IsRowAllowed(int_10, bool_8);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsLargePart(int partIndex)
	{
		// Always false while largePartsFirst is off, so the large-part filter in
		// CollectFittingRows then keeps every fitting row.
		return largePartsFirst && largeParts[GetSlot(partIds.Get(partIndex))];
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool IsRowAvailable(int int_10)
	{
		return CanUseRow(int_10, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual bool IsRowAllowed(int int_10, bool bool_8)
	{
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillIndex(IntKeyIndex index, IntColumn keys)
	{
		index.Clear();
		for (int i = 0; i < keys.GetSize(); i++)
		{
			// Each key is stored with its row number as the value, so one length maps to every row
			// that has it.
			index.Add(keys.Get(i), i);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillIndexWithValues(IntKeyIndex index, IntColumn keys, IntColumn values)
	{
		index.Clear();
		for (int i = 0; i < keys.GetSize(); i++)
		{
			index.Add(keys.Get(i), values.Get(i));
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SortKeysByGroupSize(IntKeyIndex index, IntColumn keys)
	{
		IntColumn groupSizes = new IntColumn();
		IntColumn order = new IntColumn();
		// Walks the keys in ascending order by asking CeilingKey for key + 1 until it reports not
		// found, recording each group's size and position.
		int key = index.FirstKey();
		keys.SetSize(0);
		while (!SortedIndex<int>.IsNotFound(key))
		{
			keys.Add(key);
			IntColumn group = index.GetValues(key);
			groupSizes.Add(group.GetSize());
			order.Add(order.GetSize());
			key = index.CeilingKey(key + 1);
		}
		// The positions are ordered by group size and then applied to keys, so keys ends ordered
		// by how many rows share each size.
		groupSizes.SortIndexList(order, false);
		keys.Permute(order);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool ExceedsHalfSheet(int width, int height)
	{
		int shorterSide = ((sheetLength > sheetWidth) ? sheetWidth : sheetLength);
		// Example: on a 2800 by 2070 sheet the limit is 1035, so a 1200 by 400 part is large and
		// an 800 by 800 part is not.
		return (width > height ? width : height) > (shorterSide >> 1);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializePartState()
	{
		// maxSlot ends as the highest slot index, so both bit arrays get maxSlot + 1 entries. All
		// slots start available and none start large.
		maxSlot = 0;
		totalPartArea = 0.0;
		// First pass: find the highest slot so that both bit arrays and slotRows can be sized to
		// hold it.
		for (int i = 0; i < partIds.GetSize(); i++)
		{
			int slot = GetSlot(partIds.Get(i));
			if (slot > maxSlot)
			{
				maxSlot = slot;
			}
		}
		availableSlots = new BitArray(maxSlot + 1, true);
		largeParts = new BitArray(maxSlot + 1, false);
		slotRows.SetSize(maxSlot + 1);
		availableCount = 0;
		for (int j = 0; j < partIds.GetSize(); j++)
		{
			int id = partIds.Get(j);
			// Only upright rows set slotRows, the counter, the area and the large flag; rotated
			// rows share the slot but add nothing here.
			if (id >= 0)
			{
				slotRows.Set(id, j);
				availableCount++;
				totalPartArea += (double)partLengths.Get(j) * (double)partWidths.Get(j);
				largeParts[id] = ExceedsHalfSheet(partLengths.Get(j), partWidths.Get(j));
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool IsValidGap(int int_10)
	{
		return IsValidGapOrOverrun(int_10, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool IsValidGapOrOverrun(int int_10, bool bool_8)
	{
		// A gap is valid when it is zero or at least minimumRest. With the flag set, a shortfall
		// of at least minimumRest also passes. Example with minimumRest 10: 0 and 12 pass, 5
		// fails, and -12 passes only with the flag.
		if (int_10 == 0 || int_10 >= minimumRest)
		{
			return true;
		}
		if (!bool_8)
		{
			return false;
		}
		return -int_10 >= minimumRest;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetRowLength(int int_10)
	{
		return partLengths.Get(int_10);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int SumRowLengths(IntColumn gclass121_14)
	{
		int total = 0;
		for (int i = 0; i < gclass121_14.GetSize(); i++)
		{
			total += GetRowLength(gclass121_14.Get(i));
		}
		return total;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetRowWidth(int int_10)
	{
		return partWidths.Get(int_10);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int SumRowWidths(IntColumn gclass121_14)
	{
		int total = 0;
		for (int i = 0; i < gclass121_14.GetSize(); i++)
		{
			total += GetRowWidth(gclass121_14.Get(i));
		}
		return total;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetRowSize(int int_10, bool bool_8)
	{
		if (bool_8)
		{
			return GetRowLength(int_10);
		}
		return GetRowWidth(int_10);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int SumRowSizes(IntColumn gclass121_14, bool bool_8)
	{
		int total = 0;
		for (int i = 0; i < gclass121_14.GetSize(); i++)
		{
			total += GetRowSize(gclass121_14.Get(i), bool_8);
		}
		return total;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetRowCrossSize(int int_10, bool bool_8)
	{
		if (bool_8)
		{
			return GetRowWidth(int_10);
		}
		return GetRowLength(int_10);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int SumRowCrossSizes(IntColumn gclass121_14, bool bool_8)
	{
		if (bool_8)
		{
			return SumRowWidths(gclass121_14);
		}
		return SumRowLengths(gclass121_14);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetSlot(int int_10)
	{
		if (int_10 < 0)
		{
			return -1 - int_10;
		}
		return int_10;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void LinkRotatedTwins(IntColumn gclass121_14)
	{
		linkGraph.Reset(gclass121_14.GetSize());
		IntColumn upright = new IntColumn();
		upright.SetSize(availableSlots.Length);
		IntColumn rotated = new IntColumn();
		rotated.SetSize(upright.GetSize());
		for (int i = 0; i < upright.GetSize(); i++)
		{
			upright.Set(i, -1);
			rotated.Set(i, -1);
		}
		for (int j = 0; j < gclass121_14.GetSize(); j++)
		{
			int part = gclass121_14.Get(j);
			if (part < 0)
			{
				continue;
			}
			int id = partIds.Get(part);
			int slot = GetSlot(id);
			if (id >= 0)
			{
				upright.Set(slot, j);
			}
			else
			{
				rotated.Set(slot, j);
			}
		}
		for (int k = 0; k < gclass121_14.GetSize(); k++)
		{
			int part = gclass121_14.Get(k);
			if (part < 0)
			{
				continue;
			}
			int slot = GetSlot(partIds.Get(part));
			if (rotated.Get(slot) == -1 || upright.Get(slot) == -1)
			{
				continue;
			}
			linkGraph.Connect(rotated.Get(slot), upright.Get(slot));
			rotated.Set(slot, -1);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected long MakeSizeKey(int int_10, int int_11)
	{
		// Packs two sizes into one key, the first in the upper 32 bits. Example: 3 and 5 give 3 *
		// 2^32 + 5.
		return ((long)int_10 << 32) + int_11;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TryReserveSize(int width, int height, long limit)
	{
		long key = MakeSizeKey(width, height);
		long area = width;
		area *= height;
		if (!sizeCounts.TryGetValue(key, out var count))
		{
			count = 0;
		}
		// Admits a copy only while all admitted copies of this size still fit the sheet by area.
		// Example: sheet 1000 by 500 (limit 500000) and part 300 by 400 (area 120000): four copies
		// pass (480000), a fifth would need 600000 and is refused.
		if ((count + 1) * area > limit)
		{
			return false;
		}
		sizeCounts[key] = count + 1;
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool SizeFitsSheet(int int_10, int int_11, int int_12, int int_13, bool bool_8, bool bool_9)
	{
		// Non-strict: both leftovers (sheet minus part) must be valid gaps, so an oversized part
		// fails because negative gaps are not allowed. Strict: only one side must match exactly,
		// the height when the flag is set, the length otherwise.
		if (!bool_9)
		{
			return IsValidGap(int_13 - int_11) && IsValidGap(int_12 - int_10);
		}
		if (bool_8)
		{
			return int_11 == int_13;
		}
		return int_10 == int_12;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool RowFitsSheet(int int_10, int int_11, int int_12, bool bool_8)
	{
		int int_13 = GetRowLength(int_10);
		int int_14 = GetRowWidth(int_10);
		return SizeFitsSheet(int_13, int_14, int_11, int_12, bool_8, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool FitsAndReserve(int width, int height, int sheetWidth, int sheetHeight, long limit, bool alongWidth, bool strict)
	{
		bool fits = SizeFitsSheet(width, height, sheetWidth, sheetHeight, alongWidth, strict);
		if (fits)
		{
			// The count is raised only for rows that already fit, so rows that fail the size check
			// use up no area.
			fits = TryReserveSize(width, height, limit);
		}
		return fits;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void CollectFittingRows(int int_10, int int_11, bool bool_8, bool bool_9)
	{
		gclass121_1.SetSize(0);
		gclass121_3.SetSize(0);
		sizeCounts.Clear();
		// The area limit for TryReserveSize is the whole sheet area, computed in long to avoid int
		// overflow.
		long limit = int_10;
		limit *= int_11;
		bool hasLargePart = false;
		for (int i = 0; i < partIds.GetSize(); i++)
		{
			if (!IsRowAvailable(i))
			{
				continue;
			}
			int height = GetRowWidth(i);
			int width = GetRowLength(i);
			if (!FitsAndReserve(width, height, int_10, int_11, limit, bool_8, bool_9))
			{
				continue;
			}
			if (IsLargePart(i))
			{
				hasLargePart = true;
			}
			gclass121_3.Add(i);
		}
		// If any fitting row is large, only large rows are kept, so those parts are laid out
		// before the rest. The scratch list is cleared afterwards.
		for (int k = 0; k < gclass121_3.GetSize(); k++)
		{
			int part = gclass121_3.Get(k);
			if (!hasLargePart || IsLargePart(part))
			{
				gclass121_1.Add(part);
			}
		}
		gclass121_3.SetSize(0);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void GetRowSizes(IntColumn gclass121_14, bool bool_8, IntColumn gclass121_15)
	{
		gclass121_15.SetSize(gclass121_14.GetSize());
		for (int i = 0; i < gclass121_14.GetSize(); i++)
		{
			int part = gclass121_14.Get(i);
			// The flag picks widths, otherwise lengths; one size per listed row, in the same
			// order.
			gclass121_15.Set(i, bool_8 ? GetRowWidth(part) : GetRowLength(part));
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void RemoveDuplicateSquares()
	{
		// The availability bits are borrowed as seen-markers here. A square row whose slot was
		// already seen is dropped, because rotating a square adds no new size. Example: ids 3 and
		// -4 both 500 by 500 share slot 3, so the second row is removed.
		availableSlots.SetAll(value: false);
		gclass121_1.SetSize(0);
		for (int i = 0; i < partLengths.GetSize(); i++)
		{
			int slot = GetSlot(partIds.Get(i));
			if (availableSlots[slot] && partLengths.Get(i) == partWidths.Get(i))
			{
				gclass121_1.Add(i);
			}
			availableSlots[slot] = true;
		}
		partLengths.RemoveRows(gclass121_1);
		partWidths.RemoveRows(gclass121_1);
		partIds.RemoveRows(gclass121_1);
		// Every row is dropped from all three tables with the same list, which keeps them aligned.
		// All slots are then available again, but the row numbers have shifted, so PrepareParts
		// rebuilds the part state.
		availableSlots.SetAll(value: true);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SelectByLayout(IntColumn parts, int capacity, BitArray selected)
	{
		// The link graph is indexed by position in parts, the same positions the subset selection
		// uses for gclass121_4.
		LinkRotatedTwins(parts);
		subsetSelection = SubsetSelectionRunner.Create(gclass121_4, capacity, true);
		subsetSelection.links = linkGraph;
		subsetSelection.minimumRest = minimumRest;
		BitArray restrictions = null;
		if (hardToFit != null)
		{
			restrictions = new BitArray(gclass121_4.GetSize(), defaultValue: false);
			FillRestrictions(parts, null, restrictions);
		}
		SubsetSelectionRunner.Run(subsetSelection, restrictions);
		for (int i = 0; i < parts.GetSize(); i++)
		{
			// The selection's result is copied into the caller's bit array, one bit per position
			// in parts.
			selected[i] = subsetSelection.IsSelected(i);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool CollectCandidates(IntColumn parts, int capacity, bool across, bool upright, IntColumn candidates)
	{
		for (int i = 0; i < parts.GetSize(); i++)
		{
			int part = parts.Get(i);
			int crossSize = (across ? GetRowWidth(part) : GetRowLength(part));
			double length = (across ? GetRowLength(part) : GetRowWidth(part));
			// In the first pass a part is skipped when its length along the strip exceeds its
			// cross size, so upright-fitting parts are tried before all parts.
			if (upright && length > crossSize)
			{
				continue;
			}
			candidates.Add(i);
			knapsackWeights.Add(crossSize);
			// The weight is the part's cross size, and the value is the part's area as a double.
			knapsackValues.Add(length * crossSize);
		}
		return candidates.GetSize() > 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillRestrictions(IntColumn parts, IntColumn subset, BitArray flags)
	{
		if (subset == null)
		{
			for (int i = 0; i < parts.GetSize(); i++)
			{
				int part = parts.Get(i);
				flags[i] = hardToFit[GetSlot(partIds.Get(part))];
			}
			return;
		}
		for (int j = 0; j < subset.GetSize(); j++)
		{
			// With a subset, flag j belongs to the j-th candidate, so the flags line up with the
			// knapsack items rather than with parts.
			int part = parts.Get(subset.Get(j));
			flags[j] = hardToFit[GetSlot(partIds.Get(part))];
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SelectByKnapsack(IntColumn parts, int capacity, bool across, BitArray selected)
	{
		IntColumn candidates = new IntColumn();
		knapsackWeights.SetSize(0);
		knapsackValues.SetSize(0);
		// If the first pass finds no candidate, the second pass admits every part; the method
		// returns early only when parts gives nothing.
		if (!CollectCandidates(parts, capacity, across, true, candidates) && !CollectCandidates(parts, capacity, across, false, candidates))
		{
			return;
		}
		// ScaleValues receives knapsackValues and gclass121_3, and gclass121_3 then serves as the
		// knapsack quantities.
		KnapsackSolver.ScaleValues(knapsackValues, gclass121_3);
		knapsack.SetQuantities(gclass121_3);
		knapsack.SetLengths(knapsackWeights);
		knapsack.SetCapacity(capacity);
		if (hardToFit != null)
		{
			knapsack.groupFlags = new BitArray(knapsackWeights.GetSize(), defaultValue: false);
			FillRestrictions(parts, candidates, knapsack.groupFlags);
		}
		else
		{
			knapsack.groupFlags = null;
		}
		knapsack.Run();
		// If the space left over is a non-zero gap below minimumRest, the knapsack runs again with
		// minimumRest less room. Example: capacity 1000, minimumRest 20, used 990: the gap of 10
		// is invalid, so it reruns with 980.
		if (!IsValidGap(capacity - knapsack.GetUsedLength()))
		{
			knapsack.SetCapacity(capacity - minimumRest);
			knapsack.Run();
		}
		selected.SetAll(false);
		for (int i = 0; i < candidates.GetSize(); i++)
		{
			if (knapsack.IsUsed(i))
			{
				// Knapsack items are candidate positions, so each one is mapped back to its
				// position in parts.
				selected[candidates.Get(i)] = true;
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool SelectStripParts(IntColumn gclass121_14, int int_10, bool bool_8, bool bool_9, out IntColumn gclass121_15, out int int_11, out int int_12)
	{
		gclass121_15 = null;
		int_12 = 0;
		int_11 = 0;
		if (gclass121_14.GetSize() == 0)
		{
			return false;
		}
		BitArray bitArray = new BitArray(gclass121_14.GetSize(), defaultValue: false);
		if (bool_9)
		{
			SelectByKnapsack(gclass121_14, int_10, bool_8, bitArray);
		}
		else
		{
			SelectByLayout(gclass121_14, int_10, bitArray);
		}
		gclass121_15 = new IntColumn();
		for (int i = 0; i < gclass121_14.GetSize(); i++)
		{
			if (!bitArray[i])
			{
				continue;
			}
			int part = gclass121_14.Get(i);
			gclass121_15.Add(part);
			int height = GetRowWidth(part);
			int width = GetRowLength(part);
			// Along the width the selected parts stack, so their widths add up while the length is
			// the longest one. Otherwise lengths add and the width is the widest. Example: 500 by
			// 300 and 400 by 200 across give 500 by 500.
			if (bool_8)
			{
				int_12 = int_12 + height;
				int_11 = Math.Max(int_11, width);
			}
			else
			{
				int_11 = int_11 + width;
				int_12 = Math.Max(int_12, height);
			}
		}
		return gclass121_15.GetSize() > 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TryAddStrip(int capacity, IntColumn parts, bool across, PatternList strips, IntColumn stripWidths)
	{
		gclass121_1.SetSize(0);
		for (int i = 0; i < parts.GetSize(); i++)
		{
			int part = parts.Get(i);
			if (IsRowAvailable(part))
			{
				gclass121_1.Add(part);
			}
		}
		if (gclass121_1.GetSize() == 0)
		{
			return false;
		}
		// Each available row's size along the strip is recorded for the subset selection, matching
		// the positions in gclass121_1.
		gclass121_4.SetSize(gclass121_1.GetSize());
		for (int j = 0; j < gclass121_1.GetSize(); j++)
		{
			int part = gclass121_1.Get(j);
			gclass121_4.Set(j, across ? GetRowWidth(part) : GetRowLength(part));
		}
		if (!SelectStripParts(gclass121_1, capacity, across, false, out var chosen, out var width, out var height))
		{
			return false;
		}
		CuttingPattern strip = CreateStrip(chosen, across);
		// Records the summed size of the chosen parts, which BuildLayout uses as the strip's
		// filled size.
		stripWidths.Add(across ? height : width);
		strips.Add(strip);
		// Claims the strip's parts, so the caller's repeat loop picks the next strip from the rows
		// still left.
		SetPatternAvailable(strip, false);
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool ResolveStrips(BitArray selected, IntColumn chosen, PatternList strips, bool across)
	{
		int best = -1;
		double bestValue = 0.0;
		for (int i = 0; i < chosen.GetSize(); i++)
		{
			int index = chosen.Get(i);
			if (knapsackValues.Get(index) > bestValue)
			{
				bestValue = knapsackValues.Get(index);
				best = index;
			}
		}
		// The chosen strip with the highest value claims its parts first, so it never loses any.
		SetPatternAvailable(strips.GetItem(best), false);
		bool complete = true;
		for (int j = 0; j < chosen.GetSize(); j++)
		{
			int index = chosen.Get(j);
			if (index == best)
			{
				continue;
			}
			CuttingPattern strip = strips.GetItem(index);
			double width = knapsackWeights.Get(index);
			SamePart previous = null;
			for (SamePart part = strip.parts; part != null; part = part.GetSameLengthPart())
			{
				if (IsPartAvailable(part))
				{
					SetPartAvailable(part, false);
					previous = part;
					continue;
				}
				// A part that another strip already claimed is replaced by a free row with the
				// same length and width, if one exists.
				int replacement = FindMatchingPart(GetPartLength(part), GetPartWidth(part), false);
				if (replacement != -1)
				{
					part.SetIndex(partIds.Get(replacement));
					previous = part;
					SetPartAvailable(part, false);
					continue;
				}
				double length = (across ? GetPartWidth(part) : GetPartLength(part));
				// A part with no replacement is unlinked from the strip, and the strip's value
				// drops by the area it covered. The caller then runs the knapsack again.
				knapsackValues.Set(index, knapsackValues.Get(index) - width * length);
				complete = false;
				if (previous == null)
				{
					strip.parts = part.GetSameLengthPart();
				}
				else
				{
					previous.SetSameLengthPart(part.GetSameLengthPart());
				}
			}
		}
		// Every strip is released again, so the next knapsack round, or the final chaining, starts
		// with all their parts free.
		SetPatternsAvailable(strips, true);
		return complete;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern BuildStripChain(int capacity, PatternList strips, bool across)
	{
		if (minimumRest > 0)
		{
			AlignCloseStrips(strips, capacity);
		}
		for (int i = 0; i < strips.GetCount(); i++)
		{
			SetPatternAvailable(strips.GetItem(i), true);
		}
		knapsack.SetCapacity(capacity);
		knapsack.SetQuantities(gclass121_3);
		knapsack.SetLengths(knapsackWeights);
		IntColumn chosen = new IntColumn();
		BitArray selected = new BitArray(strips.GetCount(), defaultValue: false);
		// Values are rescaled each round because ResolveStrips may have lowered some. The loop
		// ends once a selection keeps all its parts, or returns null when nothing is chosen.
		do
		{
			KnapsackSolver.ScaleValues(knapsackValues, gclass121_3);
			knapsack.Run();
			if (!IsValidGap(capacity - knapsack.GetUsedLength()))
			{
				knapsack.SetCapacity(capacity - minimumRest);
				knapsack.Run();
			}
			chosen.SetSize(0);
			for (int j = 0; j < strips.GetCount(); j++)
			{
				selected[j] = knapsack.IsUsed(j);
				if (selected[j])
				{
					chosen.Add(j);
				}
			}
			if (chosen.GetSize() == 0)
			{
				return null;
			}
		}
		while (!ResolveStrips(selected, chosen, strips, across));
		CuttingPattern first = null;
		CuttingPattern last = null;
		for (int k = 0; k < strips.GetCount(); k++)
		{
			// Strips that lost every part are skipped, and the remaining chosen strips are linked
			// in list order.
			if (!knapsack.IsUsed(k) || strips.GetItem(k).parts == null)
			{
				continue;
			}
			if (last == null)
			{
				first = strips.GetItem(k);
				last = first;
			}
			else
			{
				last.SetNext(strips.GetItem(k));
				last = last.GetNext();
			}
		}
		// The finished chain claims its parts, and they stay unavailable for later layouts.
		SetPatternAvailable(first, false);
		return first;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AlignCloseStrips(PatternList strips, int capacity)
	{
		IntColumn order = new IntColumn();
		order.FillSequence(knapsackValues.GetSize());
		// Strips are visited in the order SortIndexList gives on their values.
		knapsackValues.SortIndexList(order, false);
		BitArray open = new BitArray(order.GetSize(), defaultValue: true);
		for (int i = 0; i < order.GetSize(); i++)
		{
			if (!open[i])
			{
				continue;
			}
			int length = gclass121_4.Get(order.Get(i));
			for (int j = i + 1; j < order.GetSize(); j++)
			{
				if (!open[j])
				{
					continue;
				}
				int other = order.Get(j);
				// Two strips whose sizes along differ by a non-zero amount below minimumRest
				// cannot stand side by side. The later one gets a weight equal to the whole
				// capacity, so it can only be chosen alone. Example with minimumRest 20: 1800 and
				// 1790 differ by 10, so the second is blocked.
				if (IsValidGap(Math.Abs(length - gclass121_4.Get(other))))
				{
					continue;
				}
				knapsackWeights.Set(other, capacity);
				open[j] = false;
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool ExceedsRemainder(CuttingPattern chain, bool across, int limit)
	{
		int total = 0;
		while (chain != null)
		{
			total += across ? GetPatternLength(chain, true) : GetPatternWidth(chain, true);
			// Sums strip sizes along the chain and stops at the first running total that leaves an
			// invalid gap or overrun against limit. Example: limit 2000, minimumRest 20: a total
			// of 1990 leaves -10 and counts as exceeding.
			if (!IsValidGapOrOverrun(total - limit, true))
			{
				return true;
			}
			chain = chain.GetNext();
		}
		return false;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern BuildLayout(int width, int height, bool across, bool strict, int limit)
	{
		CollectFittingRows(width, height, across, strict);
		if (gclass121_1.GetSize() == 0)
		{
			return null;
		}
		// The flag is passed inverted, so rows are grouped by their width when strips run
		// lengthwise and by their length when they run across.
		GetRowSizes(gclass121_1, !across, gclass121_4);
		FillIndexWithValues(stripIndex, gclass121_4, gclass121_1);
		int firstNew = 0;
		int key = stripIndex.FirstEntry(out int _);
		PatternList strips = new PatternList();
		gclass121_3.SetSize(0);
		while (!SortedIndex<int>.IsNotFound(key))
		{
			IntColumn group = stripIndex.GetValues(key);
			if (across)
			{
				while (TryAddStrip(height, group, across, strips, gclass121_3))
				{
				}
			}
			else
			{
				while (TryAddStrip(width, group, across, strips, gclass121_3))
				{
				}
			}
			// Strips built from this group are released again, so their parts stay free for the
			// strip knapsack; the search then moves to the next larger size.
			for (int i = firstNew; i < strips.GetCount(); i++)
			{
				SetPatternAvailable(strips.GetItem(i), true);
			}
			firstNew = strips.GetCount();
			key = stripIndex.CeilingKey(key + 1);
			if (IsAborted())
			{
				return null;
			}
		}
		if (gclass121_3.GetSize() == 0)
		{
			return null;
		}
		knapsackWeights.SetSize(gclass121_3.GetSize());
		knapsackValues.SetSize(gclass121_3.GetSize());
		gclass121_4.SetSize(gclass121_3.GetSize());
		for (int j = 0; j < gclass121_3.GetSize(); j++)
		{
			CuttingPattern strip = strips.GetItem(j);
			if (across)
			{
				knapsackWeights.Set(j, GetChainLength(strip));
				gclass121_4.Set(j, GetChainWidth(strip));
			}
			else
			{
				knapsackWeights.Set(j, GetChainWidth(strip));
				gclass121_4.Set(j, GetChainLength(strip));
			}
			// A strip's value is its filled size times its weight, about the area its parts cover.
			// Example: filled 1800 and weight 400 give 720000.
			knapsackValues.Set(j, (double)gclass121_3.Get(j) * (double)knapsackWeights.Get(j));
		}
		CuttingPattern result = BuildStripChain(across ? width : height, strips, across);
		result = SortStrips(result, across);
		// A chain that leaves an invalid remainder against limit is released and dropped, so the
		// caller gets null.
		if (ExceedsRemainder(result, across, limit))
		{
			SetPatternAvailable(result, true);
			result = null;
		}
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected CuttingPattern BuildSheetLayout(int int_10, int int_11, bool bool_8, bool bool_9, int int_12)
	{
		CuttingPattern result = BuildLayout(int_10, int_11, bool_8, bool_9, int_12);
		// Without both largePartsFirst and secondPass this is a single layout. Otherwise the first
		// layout holds only large parts, when any fit, and a second layout fills the rest.
		if (!largePartsFirst || !secondPass)
		{
			return result;
		}
		// The flag is cleared for the second layout so that every fitting part is considered, and
		// it is set again before returning.
		largePartsFirst = false;
		int usedLength = GetChainLength(result);
		int usedWidth = GetChainWidth(result);
		// The remaining sheet shrinks by what the first layout used, in the direction its strips
		// stack; a null first layout uses zero.
		if (bool_8)
		{
			int_10 -= usedLength;
		}
		else
		{
			int_11 -= usedWidth;
		}
		CuttingPattern rest = BuildLayout(int_10, int_11, bool_8, bool_9, int_12);
		if (result == null)
		{
			result = rest;
		}
		else
		{
			result.GetLastStrip().SetNext(rest);
		}
		largePartsFirst = true;
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected CuttingPattern CreateStrip(IntColumn gclass121_14, bool bool_8)
	{
		if (gclass121_14 == null || gclass121_14.GetSize() == 0)
		{
			return null;
		}
		CuttingPattern strip = new CuttingPattern();
		strip.crosswise = bool_8;
		// A single row becomes a strip with one part and no links.
		if (gclass121_14.GetSize() == 1)
		{
			strip.parts = new SamePart(partIds.Get(gclass121_14.Get(0)));
			return strip;
		}
		SamePart previous = null;
		IntColumn order = new IntColumn();
		order.SetSize(gclass121_14.GetSize());
		IntColumn lengths = new IntColumn();
		lengths.SetSize(gclass121_14.GetSize());
		for (int i = 0; i < gclass121_14.GetSize(); i++)
		{
			lengths.Set(i, GetRowSize(gclass121_14.Get(i), !bool_8));
			order.Set(i, i);
		}
		// The parts are ordered by SortIndexList on their lengths along the strip, and they are linked
		// in that order.
		lengths.SortIndexList(order, false);
		for (int j = 0; j < gclass121_14.GetSize(); j++)
		{
			int part = gclass121_14.Get(order.Get(j));
			SamePart samePart = new SamePart(partIds.Get(part));
			if (previous != null)
			{
				previous.SetSameLengthPart(samePart);
			}
			previous = samePart;
			if (strip.parts == null)
			{
				strip.parts = previous;
			}
		}
		return strip;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern LinkStrips(CuttingPattern[] strips, IntColumn order)
	{
		CuttingPattern first = strips[order.Get(0)];
		CuttingPattern last = first;
		for (int i = 1; i < order.GetSize(); i++)
		{
			// Each strip is attached after the last strip of the one before it, following order.
			last.GetLastStrip().SetNext(strips[order.Get(i)]);
			last = strips[order.Get(i)];
		}
		return first;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern SortStrips(CuttingPattern chain, bool across)
	{
		if (chain == null)
		{
			return null;
		}
		CuttingPattern[] strips = new CuttingPattern[chain.CountStrips()];
		secondarySizes.SetSize(strips.Length);
		primarySizes.SetSize(strips.Length);
		IntColumn order = new IntColumn();
		order.SetSize(strips.Length);
		CuttingPattern current = chain;
		for (int i = 0; current != null; i++)
		{
			strips[i] = current;
			current = current.GetNext();
			// Strips are cut loose while being read into the array, so LinkStrips can relink them
			// in the sorted order.
			strips[i].SetNext(null);
			if (across)
			{
				primarySizes.Set(i, GetPatternWidth(strips[i], true));
				secondarySizes.Set(i, GetPatternLength(strips[i], true));
			}
			else
			{
				primarySizes.Set(i, GetPatternLength(strips[i], true));
				secondarySizes.Set(i, GetPatternWidth(strips[i], true));
			}
			order.Set(i, i);
		}
		// CompareStrips reads primarySizes and secondarySizes, so both are filled for every index
		// before sorting.
		primarySizes.SortIndexListByComparison(order, new FentavanGDelegate3(CompareStrips));
		return LinkStrips(strips, order);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool AllPrefixesFit(IntColumn sizes, int limit)
	{
		int total = 0;
		for (int i = 0; i < sizes.GetSize(); i++)
		{
			total += sizes.Get(i);
			if (!IsValidGapOrOverrun(total - limit, true))
			{
				return false;
			}
		}
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CompareStrips(int first, int second)
	{
		// Returns second minus first, so a larger primary size comes first and ties go to the
		// larger secondary size. Example: primaries 400 and 300 give -100, keeping 400 in front.
		int result = primarySizes.Get(second) - primarySizes.Get(first);
		if (result == 0)
		{
			result = secondarySizes.Get(second) - secondarySizes.Get(first);
		}
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void SortStripsByTreeSize(ref CuttingPattern gclass139_0, bool bool_8, int int_10)
	{
		CuttingPattern[] strips = new CuttingPattern[gclass139_0.CountStrips()];
		primarySizes.SetSize(strips.Length);
		secondarySizes.SetSize(strips.Length);
		IntColumn order = new IntColumn();
		order.EnsureCapacity(primarySizes.GetSize());
		CuttingPattern current = gclass139_0;
		for (int i = 0; current != null; i++)
		{
			strips[i] = current;
			// Each strip is measured through its own cut tree, built with the flag true and zero
			// offsets.
			CutTreeNode side = cutTreeBuilder.Build(current, true, 0, 0, 0);
			if (bool_8)
			{
				primarySizes.Set(i, cutTreeBuilder.GetWidth(side));
				secondarySizes.Set(i, cutTreeBuilder.GetHeight(side));
			}
			else
			{
				primarySizes.Set(i, cutTreeBuilder.GetHeight(side));
				secondarySizes.Set(i, cutTreeBuilder.GetWidth(side));
			}
			current = current.GetNext();
			strips[i].SetNext(null);
			order.Add(i);
		}
		primarySizes.SortIndexListByComparison(order, new FentavanGDelegate3(CompareStrips));
		if (minimumRest > 0 && int_10 > 0)
		{
			// With a minimum rest and a positive size, secondarySizes is reordered to match the
			// new strip order.
			secondarySizes.Permute(order);
		}
		gclass139_0 = LinkStrips(strips, order);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetCutTreeSize(CuttingPattern gclass139_0, bool bool_8, int int_10, int int_11)
	{
		// Unlike GetCutTreeWidth this passes the given offsets and minimumRest to the builder,
		// with the flag false.
		CutTreeNode iside = cutTreeBuilder.Build(gclass139_0, false, int_10, int_11, minimumRest);
		if (!bool_8)
		{
			return cutTreeBuilder.GetHeight(iside);
		}
		return cutTreeBuilder.GetWidth(iside);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int StripSize(CuttingPattern strip, bool across)
	{
		if (!across)
		{
			return GetPatternWidth(strip, true);
		}
		return GetPatternLength(strip, true);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int PartSize(SamePart part, bool across)
	{
		if (!across)
		{
			return GetPartWidth(part);
		}
		return GetPartLength(part);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool FinishRanges(PatternList gclass140_0, int int_10, int int_11, List<StockRange> list_0)
	{
		for (int i = 0; i < list_0.Count; i++)
		{
			StockRange range = list_0[i];
			// The flag is true only for the last range, and only when the pattern value at its
			// first stock is below 0.75.
			bool beWideCull = i == list_0.Count - 1 && gclass140_0.GetValues().Get(range.firstStock) < 0.75;
			if (!FinishRange(gclass140_0, range.firstStock, range.stockCount, int_10, int_11, beWideCull))
			{
				return false;
			}
		}
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual bool IsManySheets()
	{
		return false;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int FindMatchingPart(int length, int height, bool strict)
	{
		IntColumn candidates = lengthIndex.GetValues(length);
		for (int i = 0; i < candidates.GetSize(); i++)
		{
			int part = candidates.Get(i);
			// Negative entries in the list are skipped. A row matches only with the same length
			// and width and when CanUseRow accepts it.
			if (part < 0)
			{
				continue;
			}
			if (partWidths.Get(part) != height)
			{
				continue;
			}
			if (CanUseRow(part, strict))
			{
				return part;
			}
		}
		return -1;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private SamePart CopyPart(SamePart source, ref bool success)
	{
		if (source == null)
		{
			return null;
		}
		if (source.IsLeaf())
		{
			// Leaf nodes are cloned; other nodes take a fresh free row of the same size.
			return source.Clone();
		}
		int match = FindMatchingPart(GetPartLength(source), GetPartWidth(source), true);
		if (match == -1)
		{
			success = false;
			return null;
		}
		SamePart part = new SamePart(partIds.Get(match));
		// Each matched row is claimed at once, so a later node cannot reuse it.
		SetTreeAvailable(part, false);
		part.SetChild(CopyPart(source.GetChild(), ref success));
		// The same-length branch is copied only if the child branch succeeded; a failure leaves
		// success false for the caller.
		if (success)
		{
			part.SetSameLengthPart(CopyPart(source.GetSameLengthPart(), ref success));
		}
		return part;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern CopyPattern(CuttingPattern gclass139_0)
	{
		CuttingPattern copy = new CuttingPattern();
		copy.crosswise = gclass139_0.crosswise;
		bool success = true;
		copy.parts = CopyPart(gclass139_0.parts, ref success);
		if (!success)
		{
			// On failure every row claimed by this copy is released; a failing cross or next copy
			// has already released its own rows.
			SetPatternAvailable(copy, true);
			return null;
		}
		if (gclass139_0.GetCross() != null)
		{
			copy.SetCross(CopyPattern(gclass139_0.GetCross()));
			if (copy.GetCross() == null)
			{
				SetPatternAvailable(copy, true);
				return null;
			}
		}
		if (gclass139_0.GetNext() != null)
		{
			copy.SetNext(CopyPattern(gclass139_0.GetNext()));
			if (copy.GetNext() == null)
			{
				SetPatternAvailable(copy, true);
				return null;
			}
		}
		return copy;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PrepareParts()
	{
		// InitializePartState must run first, because RemoveDuplicateSquares needs availableSlots
		// sized to cover every slot.
		InitializePartState();
		RemoveDuplicateSquares();
		// Rows were removed, so slotRows, the counters and the bit arrays are rebuilt for the new
		// row numbers.
		InitializePartState();
		FillIndex(lengthIndex, partLengths);
		FillIndex(widthIndex, partWidths);
		SortKeysByGroupSize(lengthIndex, lengthKeys);
		SortKeysByGroupSize(widthIndex, widthKeys);
		int key;
		// minPartSize holds the smaller of the first keys of the two dimension indexes.
		minPartSize = Math.Min(widthIndex.FirstEntry(out key), lengthIndex.FirstEntry(out key));
		cutTreeBuilder.SizeProvider = new FentavanGDelegate1(StripSize);
		cutTreeBuilder.Callback = new FentavanGDelegate0(PartSize);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void LimitSearchDepth()
	{
		// Rows per expected sheet set the depth: above 300 gives 4, above 100 gives 5, otherwise
		// 6. Example: 1000 rows with minSheetCount 4 gives 200, so depth 5. The result never
		// exceeds the current searchDepth.
		int partsPerSheet = partLengths.GetSize() / (minSheetCount + 1);
		int depth = 6;
		if (partsPerSheet > 300)
		{
			depth = 4;
		}
		else if (partsPerSheet > 100)
		{
			depth = 5;
		}
		if (depth > searchDepth)
		{
			depth = searchDepth;
		}
		searchDepth = depth;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Calculate(int int_10, int int_11, bool bool_8, bool bool_9, bool bool_10, bool bool_11)
	{
		bool_4 = bool_9;
		bool_2 = bool_10;
		bool_3 = bool_8;
		sheetLength = int_10;
		sheetWidth = int_11;
		// The settings and the second-pass flag must be stored before PrepareParts and
		// BuildLayouts read them.
		SetSecondPass(bool_11);
		PrepareParts();
		// Example: total part area 12000000 on a 2800 by 2070 sheet (5796000) gives 2.07, rounded
		// up to 3.
		minSheetCount = (int)Math.Ceiling(totalPartArea / ((double)int_10 * (double)int_11));
		LimitSearchDepth();
		BuildLayouts(int_10, int_11);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetSearchDepth()
	{
		return searchDepth;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSearchDepth(int int_10)
	{
		// Values are clamped to the range 2 to 6. Example: 9 becomes 6 and 0 becomes 2.
		if (int_10 > 6)
		{
			searchDepth = 6;
		}
		else if (int_10 < 2)
		{
			searchDepth = 2;
		}
		else
		{
			searchDepth = int_10;
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetSecondPass()
	{
		return secondPass;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSecondPass(bool bool_8)
	{
		secondPass = bool_8;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetExtendedMode()
	{
		return extendedMode;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetExtendedMode(bool bool_8)
	{
		extendedMode = bool_8;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetFillRatio()
	{
		return fillRatio;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetFillRatio(double double_3)
	{
		fillRatio = double_3;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool tG06BHXlhnw0ELSvwyt()
	{
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool uilmR9Xgan8mgjlG4nc()
	{
		return false;
	}
}
