/*
 * Builds cutting layouts for one board size. Starting from the largest available parts, it grows
 * patterns by filling leftover rectangles recursively in both cut directions, up to a search
 * depth. It then collects repeated copies of each pattern, measures them and packs them onto
 * sheets with a one-dimensional bin-packing solver, which yields a PatternList scored by fill.
 * BuildLayouts sets sheetArea and rebuilds the area and partner lookups, then BuildBestResult runs
 * up to five strategies and keeps the best through SelectBetterResult. Shared scratch state
 * (selectedItems, gclass121_1, gclass121_4, patternWidths, patternHeights, stripSolver) and part
 * availability switched by SetPatternAvailable tie the steps together, so a method usually
 * reserves parts, tries something, then releases them, and call order matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataSign;
using Fentavan.DataCutting;
using Sharpnest;

/// <summary>
/// Subclass of CompactingLayoutEngine whose only override shown here is BuildLayouts. Most
/// measuring, strip creation, availability and abort checks come from base members it calls, and
/// callers read the outcome through GetResult.
/// </summary>
[ComVisible(false)]
public class SingleSheetEngine : CompactingLayoutEngine
{
	/// <summary>
	/// Puts the two values in the same order as their keys. When the keys are equal nothing
	/// changes. Otherwise the values are swapped only if the larger key holds the smaller value.
	/// Example: keys 5 and 3 with values 1 and 4 are out of order, so the values become 4 and 1.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SwapIfOrderDiffers(int first, int second, IntColumn keys, IntColumn values)
	{
		if (keys.Get(first) == keys.Get(second))
		{
			return;
		}
		if (keys.Get(first) > keys.Get(second))
		{
			if (values.Get(first) >= values.Get(second))
			{
				return;
			}
		}
		else if (values.Get(first) <= values.Get(second))
		{
			return;
		}
		int num = values.Get(first);
		values.Set(first, values.Get(second));
		values.Set(second, num);
	}

	/// <summary>
	/// Compares every pair of positions named by group once, the earlier position first, and swaps
	/// their values when they run against their keys. The cost is quadratic in the group size.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AlignGroupOrder(IntColumn group, IntColumn keys, IntColumn values)
	{
		for (int i = 0; i < group.GetSize(); i++)
		{
			for (int j = i + 1; j < group.GetSize(); j++)
			{
				this.SwapIfOrderDiffers(group.Get(i), group.Get(j), keys, values);
			}
		}
	}

	/// <summary>
	/// Groups entry indices by equal sizes values and aligns values with keys inside each group.
	/// Called from BuildStripLayout with sizes as the packed dimension and values as the bin of
	/// each pattern. Patterns of equal packed length can trade bins without changing any bin's
	/// total, so after alignment the one with the larger other dimension does not sit in a lower
	/// bin.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AlignOrderByKey(IntColumn sizes, IntColumn keys, IntColumn values)
	{
		// Maps each size value to the list of indices that carry it, so equal sizes end up in one
		// bucket.
		IntKeyIndex lookup = new IntKeyIndex();
		for (int i = 0; i < sizes.GetSize(); i++)
		{
			lookup.Add(sizes.Get(i), i);
		}
		IntColumn group = new IntColumn();
		int key = lookup.FirstKey();
		// IsNotFound marks the end of the keys. CeilingKey(key + 1) jumps to the next key at or
		// above the given value, so the keys are visited in ascending order.
		while (!SortedIndex<int>.IsNotFound(key))
		{
			group = lookup.GetValues(key);
			// A bucket with a single index has no partner to swap with.
			if (group.GetSize() > 1)
			{
				this.AlignGroupOrder(group, keys, values);
			}
			key = lookup.CeilingKey(key + 1);
		}
	}

	/// <summary>
	/// Treats each collected pattern as a piece on a bar as long as the board length, or the board
	/// width when crosswise. stripSolver packs those pieces into bins, and each bin becomes one
	/// sheet. On success layout holds the bin of each pattern, indexed like patterns, and the bin
	/// count is returned.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int BuildStripLayout(int width, int length, bool crosswise, IntColumn layout)
	{
		int size = length;
		if (crosswise)
		{
			size = width;
		}
		BarPlan strip = new BarPlan(size);
		// patternHeights and patternWidths are parallel lists with one entry per pattern, so
		// either can give the count.
		for (int i = 0; i < this.patternHeights.GetSize(); i++)
		{
			if (!crosswise)
			{
				strip.AddPiece(this.patternWidths.Get(i));
			}
			else
			{
				strip.AddPiece(this.patternHeights.Get(i));
			}
		}
		// The remnant limit keeps the solver from leaving an offcut smaller than minimumRest on a
		// bar.
		strip.SetMinimumRemnant(this.minimumRest);
		this.stripSolver.plan = strip;
		this.stripSolver.SetCalcData(this.GetCalcData());
		// Pieces are sorted for the solver and restored after the run, so the loop below reads
		// bins in the order the pieces were added, which is the pattern order.
		strip.SortPiecesByLength();
		this.stripSolver.Run();
		strip.RestorePieceOrder();
		// IsAborted reports a stop request. Returning 0 makes the caller treat the layout as
		// failed, and layout is left untouched.
		if (this.IsAborted())
		{
			return 0;
		}
		layout.SetSize(strip.GetPieceCount());
		for (int i = 0; i < strip.GetPieceCount(); i++)
		{
			layout.Set(i, strip.GetPieceBin(i));
		}
		// The packed dimension (heights when crosswise, widths otherwise) is the grouping key. The
		// other dimension decides which pattern gets the higher bin.
		this.AlignOrderByKey(crosswise ? this.patternHeights : this.patternWidths, crosswise ? this.patternWidths : this.patternHeights, layout);
		// The bin count is the number of sheets. A caller treats 0 as no layout.
		return strip.GetBinCount();
	}

	/// <summary>
	/// Stores, for each sheet, the part area on it divided by the full board area. Example: 3000000
	/// of placed area on a 2000 by 3000 board (6000000) gives 0.5.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateFillRatios(PatternList result)
	{
		result.GetValues().SetSize(result.GetCount());
		for (int i = 0; i < result.GetCount(); i++)
		{
			result.GetValues().Set(i, this.GetPatternPartArea(result.GetItem(i)) / this.sheetArea);
		}
	}

	/// <summary>
	/// Walks from node along next links while the node's crosswise equals direction, and along
	/// cross links otherwise. It stops at the first node that has no link to follow and returns
	/// that node as the attachment point.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern FindInsertionNode(CuttingPattern node, bool direction)
	{
		if (node.crosswise == direction)
		{
			if (node.GetNext() == null)
			{
				return node;
			}
			return this.FindInsertionNode(node.GetNext(), direction);
		}
		if (node.GetCross() == null)
		{
			return node;
		}
		return this.FindInsertionNode(node.GetCross(), direction);
	}

	/// <summary>
	/// Attaches pattern at the end of the walk from root. When the end node runs in direction,
	/// pattern becomes its next. Otherwise it becomes the node's cross.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AppendToTree(CuttingPattern root, CuttingPattern pattern, bool direction)
	{
		CuttingPattern node = this.FindInsertionNode(root, direction);
		if (node.crosswise == direction)
		{
			node.SetNext(pattern);
			return;
		}
		if (node.GetCross() != null)
		{
			node.GetCross().GetLastStrip().SetNext(pattern);
			return;
		}
		node.SetCross(pattern);
	}

	/// <summary>
	/// Groups patterns into sheets by slots, where slots[i] is the sheet of patterns[i]. The first
	/// pattern in a slot becomes that sheet's root and later ones are appended to its tree.
	/// Example: slots 0, 1, 0 put patterns 0 and 2 on sheet 0 and pattern 1 on sheet 1. The list is
	/// then scored, sorted, trimmed and registered.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private PatternList BuildResult(List<CuttingPattern> patterns, IntColumn slots, bool crosswise)
	{
		PatternList result = new PatternList();
		for (int i = 0; i < patterns.Count; i++)
		{
			int slot = slots.Get(i);
			CuttingPattern pattern = patterns[i];
			// The list grows to reach slot. The null check below is how a slot with no pattern yet
			// is recognised.
			if (result.GetCount() <= slot)
			{
				result.SetCount(slot + 1);
			}
			if (result.GetItem(slot) == null)
			{
				result.SetItem(slot, pattern);
			}
			else
			{
				this.AppendToTree(result.GetItem(slot), pattern, crosswise);
			}
		}
		this.UpdateFillRatios(result);
		result.SortByValue();
		// The sheet count is capped at maxSheetCount. Then, walking from the end, each slot whose fill is
		// under minSheetFill removes the last slot. This assumes SortByValue ordered the slots so that
		// weak ones end up last.
		if (result.GetCount() > this.maxSheetCount)
		{
			result.SetCount(this.maxSheetCount);
		}
		for (int i = result.GetCount() - 1; i >= 0; i--)
		{
			if (result.GetValues().Get(i) < this.minSheetFill)
			{
				result.SetCount(result.GetCount() - 1);
			}
		}
		// groupCount is the number of StockRange groups the collector formed. SelectBetterResult
		// compares it when IsManySheets is set.
		result.groupCount = this.RegisterResult(result);
		if (this.cutDirection == FentavanGEnum3.None)
		{
			// cutDirection is only set here while still None, so a direction already chosen by
			// TryShrink takes precedence.
			this.cutDirection = (crosswise ? FentavanGEnum3.Lengthwise : FentavanGEnum3.Crosswise);
		}
		// The result is returned only when FinishRanges accepts it against sheetLength, sheetWidth and the
		// collected items. Otherwise null is returned, and the caller treats that the same as a
		// failed build.
		if (this.FinishRanges(result, this.sheetLength, this.sheetWidth, this.collectedItems))
		{
			return result;
		}
		return null;
	}

	/// <summary>
	/// Rebuilds the lookups used during a build. areaIndex maps part area to row indices, and
	/// partnerIndex maps a slot to the row that may stand in for it. thresholdArea is set to the
	/// distinct area one third of the way up the ascending list. Example: distinct areas 10, 20,
	/// 30, 40, 50, 60 give index 6 / 3 = 2, so 30. With two or fewer distinct areas it is 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PrepareLookup()
	{
		this.areaIndex.Clear();
		// partnerIndex has maxSlot + 1 entries, all starting at -1, meaning no partner. A negative
		// value v in partIds encodes slot -1 - v; for example, -3 refers to slot 2.
		this.partnerIndex.SetSize(this.maxSlot + 1);
		for (int i = 0; i < this.partnerIndex.GetSize(); i++)
		{
			this.partnerIndex.Set(i, -1);
		}
		for (int i = 0; i < this.partIds.GetSize(); i++)
		{
			int index = this.partIds.Get(i);
			// Only slots whose canRotate flag is set get a partner. If several rows encode the
			// same slot, the last one in partIds is kept.
			if (index < 0)
			{
				index = -1 - index;
				if (this.canRotate[index])
				{
					this.partnerIndex.Set(index, i);
				}
			}
			// The key is the integer product of length and width, so rows of equal area share one
			// bucket.
			this.areaIndex.Add(this.partLengths.Get(i) * this.partWidths.Get(i), i);
		}
		IntColumn keys = new IntColumn();
		int firstItem;
		int key = this.areaIndex.FirstEntry(out firstItem);
		// Each distinct area is added once, in ascending order, because CeilingKey(key + 1) skips
		// past all rows sharing the current key.
		while (!SortedIndex<int>.IsNotFound(key))
		{
			keys.Add(key);
			key = this.areaIndex.CeilingKey(key + 1);
		}
		if (keys.GetSize() > 2)
		{
			this.thresholdArea = keys.Get(keys.GetSize() / 3);
		}
		else
		{
			this.thresholdArea = 0;
		}
		this.OnLookupPrepared();
	}

	/// <summary>
	/// Hook run at the end of PrepareLookup, once areaIndex, partnerIndex and thresholdArea are in
	/// place. It does nothing here.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnLookupPrepared()
	{
	}

	/// <summary>
	/// Picks the pattern with the higher fill. A null side loses, so the result is null only when
	/// both are null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern SelectBetter(CuttingPattern first, CuttingPattern second, double firstFill, double secondFill)
	{
		if (first == null)
		{
			return second;
		}
		if (second == null)
		{
			return first;
		}
		// AreEqual is taken as a near-equality test on the fills. On a tie, the pattern with the
		// smaller CountNodes wins, and first wins when those are also equal.
		if (FentavanMathHelper.AreEqual(firstFill, secondFill))
		{
			if (first.CountNodes() > second.CountNodes())
			{
				return second;
			}
			return first;
		}
		if (firstFill > secondFill)
		{
			return first;
		}
		return second;
	}

	/// <summary>
	/// Maps the lengthwise case to bool_3 and the other case to bool_4, and reports the flag as
	/// disabled when it is false.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsDirectionDisabled(bool lengthwise)
	{
		if (lengthwise)
		{
			return !this.bool_3;
		}
		return !this.bool_4;
	}

	/// <summary>
	/// Builds one strip from selectedItems, reserves it, measures it, and fills the rectangle left
	/// beside it with FillArea in each enabled direction, keeping the better fill. When not nested,
	/// the strip consumes its own size from remaining and the best fill is attached as its cross.
	/// When nested, the strip keeps the rest of remaining, and the best extended clone of the strip
	/// replaces it. fill is the part area divided by the band the strip occupies.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern BuildPattern(int depth, int length, bool crosswise, bool nested, ref int remaining, out double fill)
	{
		fill = 0.0;
		// Recursion stops once depth passes GetSearchDepth, which bounds the nesting of sub-patterns.
		if (depth > this.GetSearchDepth())
		{
			return null;
		}
		CuttingPattern pattern = this.CreateStrip(this.selectedItems, !crosswise);
		if (!nested)
		{
			pattern.parts.SwapChildAndSameLengthPart();
			pattern.crosswise = crosswise;
		}
		this.SetPatternAvailable(pattern, false);
		int usedWidth = this.GetPatternLength(pattern, true);
		int usedLength = this.GetPatternWidth(pattern, true);
		int width;
		int height;
		// Example, crosswise and not nested: length 2000, a strip measuring 600 by 500 and
		// remaining 2800 give width 600, height 2000 - 500 = 1500, and remaining 2200 for the next
		// strip.
		if (crosswise)
		{
			if (nested)
			{
				width = remaining;
			}
			else
			{
				width = usedWidth;
				remaining = remaining - usedWidth;
			}
			height = length - usedLength;
		}
		else
		{
			width = length - usedWidth;
			if (nested)
			{
				height = remaining;
			}
			else
			{
				height = usedLength;
				remaining = remaining - usedLength;
			}
		}
		double crossFill = 0.0;
		double lengthFill = 0.0;
		CuttingPattern lengthPart = null;
		CuttingPattern crossPart = null;
		// Nesting extends a clone of the strip tree as FillArea's parent, so each direction works
		// on its own copy. At the exact depth limit a nested call falls to the plain branch.
		if (nested && depth < this.GetSearchDepth())
		{
			if (this.bool_4)
			{
				// SetPatternAvailable(pattern, false) is called again after the cross attempt so the
				// lengthwise attempt starts from the same item state. The lengthwise fill does not
				// reset it afterward.
				crossPart = this.FillArea(pattern.CloneTree(), depth + 1, width, height, true, out crossFill);
				this.SetPatternAvailable(pattern, false);
			}
			if (this.bool_3)
			{
				lengthPart = this.FillArea(pattern.CloneTree(), depth + 1, width, height, false, out lengthFill);
			}
			pattern = this.SelectBetter(lengthPart, crossPart, lengthFill, crossFill);
		}
		else
		{
			if (this.bool_4)
			{
				crossPart = this.FillArea(null, depth + 1, width, height, true, out crossFill);
			}
			if (this.bool_3)
			{
				lengthPart = this.FillArea(null, depth + 1, width, height, false, out lengthFill);
			}
			pattern.SetCross(this.SelectBetter(lengthPart, crossPart, lengthFill, crossFill));
		}
		// Example, crosswise: width 600 and length 2000 give a band of 1200000. A part area of
		// 900000 makes fill 0.75.
		fill = this.GetPatternPartArea(pattern);
		if (crosswise)
		{
			fill = fill / ((double)width * (double)length);
		}
		else
		{
			fill = fill / ((double)height * (double)length);
		}
		// The parts are released again so the caller decides whether to keep the pattern, as
		// CombineGroups does by reserving it right after.
		this.SetPatternAvailable(pattern, true);
		return pattern;
	}

	/// <summary>
	/// Builds a pattern seeded by one row alone. remaining starts at 0 and its value after the call
	/// is not read.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern BuildPatternFor(int item, int depth, int width, int length, bool crosswise, out double fill)
	{
		this.selectedItems.SetSize(0);
		this.selectedItems.Add(item);
		int remaining = 0;
		return this.BuildPattern(depth, crosswise ? length : width, crosswise, false, ref remaining, out fill);
	}

	/// <summary>
	/// Reserves every row in items, then reorders items by each row's length (when byWidth) or
	/// width. gclass121_4 starts as the identity permutation, is sorted by those sizes, and is
	/// applied to items. The rows stay reserved on return.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SortItemsBySize(IntColumn items, int size, bool byWidth)
	{
		this.SetRowsAvailable(items, false);
		this.gclass121_1.SetSize(items.GetSize());
		this.gclass121_4.SetSize(items.GetSize());
		for (int i = 0; i < items.GetSize(); i++)
		{
			this.gclass121_1.Set(i, byWidth ? this.GetRowLength(items.Get(i)) : this.GetRowWidth(items.Get(i)));
			this.gclass121_4.Set(i, i);
		}
		this.gclass121_1.SortIndexList(this.gclass121_4, false);
		items.Permute(this.gclass121_4);
	}

	/// <summary>
	/// Fills the whole width by length rectangle in both directions (both are always tried here)
	/// and returns the better part only if its fill beats score, which is then raised to that fill.
	/// Otherwise it returns null and leaves score alone. With score starting at 0, two zero fills
	/// also give null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern FindBestFill(int depth, int length, int width, ref double score)
	{
		if (depth > this.GetSearchDepth())
		{
			return null;
		}
		CuttingPattern best = null;
		double crossFill;
		CuttingPattern crossPart = this.FillArea(null, depth, width, length, true, out crossFill);
		double lengthFill;
		CuttingPattern lengthPart = this.FillArea(null, depth, width, length, false, out lengthFill);
		// When the two fills tie and exceed the running score, the part with the smaller CountNodes
		// is chosen, the same rule as SelectBetter. The result stays null unless one fill beats
		// score.
		if (FentavanMathHelper.AreEqual(crossFill, lengthFill) && crossFill > score)
		{
			if (crossPart.CountNodes() > lengthPart.CountNodes())
			{
				best = lengthPart;
			}
			else
			{
				best = crossPart;
			}
			score = crossFill;
		}
		else if (crossFill > lengthFill)
		{
			if (crossFill > score)
			{
				best = crossPart;
				score = crossFill;
			}
		}
		else if (lengthFill > crossFill && lengthFill > score)
		{
			best = lengthPart;
			score = lengthFill;
		}
		return best;
	}

	/// <summary>
	/// Records, for node and each strip after it on the next chain, its size across the run
	/// direction. The direction is taken from the first node only.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CollectSizes(CuttingPattern node, IntColumn sizes)
	{
		bool lengthwise = node.crosswise;
		sizes.SetSize(0);
		while (node != null)
		{
			sizes.Add(lengthwise ? this.GetPatternWidth(node, true) : this.GetPatternLength(node, true));
			node = node.GetNext();
		}
	}

	/// <summary>
	/// Gives the depth a strip effectively takes when planning the offcut beside it. Example: sizes
	/// 800 and 650 at index 0 give a difference of 150. If IsValidGap rejects 150, the result is
	/// 800 + minimumRest; if every later difference passes, it is 800.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetEffectiveSize(IntColumn sizes, int index)
	{
		// The last strip has no followers, so its own size is returned. Otherwise minimumRest is added
		// as soon as a later strip differs in a way IsValidGap rejects, which leaves room for the
		// cut between them.
		if (index == sizes.GetSize() - 1)
		{
			return sizes.Get(index);
		}
		for (int i = index + 1; i < sizes.GetSize(); i++)
		{
			int difference = sizes.Get(index) - sizes.Get(i);
			if (!this.IsValidGap(difference))
			{
				return sizes.Get(index) + this.minimumRest;
			}
		}
		return sizes.Get(index);
	}

	/// <summary>
	/// Looks along parent's strip chain for the best extra part to place in the offcut beside one
	/// strip, then fills the steps between that strip and the strips after it. Each candidate
	/// offcut runs from the strip to the end of the run, and the best is judged by filled area.
	/// Parts placed here stay reserved, so later searches cannot reuse them.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillRemainders(CuttingPattern parent, int depth, int width, int length)
	{
		// Areas narrower or shorter than minPartSize are skipped, since no part is expected to fit them.
		if (depth > this.GetSearchDepth() || width < this.minPartSize || length < this.minPartSize)
		{
			return;
		}
		CuttingPattern node = parent;
		CuttingPattern bestPart = null;
		int bestIndex = 0;
		bool lengthwise = parent.crosswise;
		// remaining is the stretch of the run from the current strip onward. It shrinks by each
		// strip's own size as the loop advances.
		int remaining = lengthwise ? width : length;
		double score = 0.0;
		double bestScore = 0.0;
		CuttingPattern bestNode = null;
		IntColumn sizes = new IntColumn();
		this.CollectSizes(parent, sizes);
		for (int i = 0; node != null; i++)
		{
			int size = this.GetEffectiveSize(sizes, i);
			int partLength;
			int partWidth;
			if (lengthwise)
			{
				partLength = length - size;
				partWidth = remaining;
				remaining -= this.GetPatternLength(node, true);
			}
			else
			{
				partLength = remaining;
				partWidth = width - size;
				remaining -= this.GetPatternWidth(node, true);
			}
			score = 0.0;
			CuttingPattern part = this.FindBestFill(depth, partLength, partWidth, ref score);
			if (part != null)
			{
				// Weighting fill by offcut area favours the larger filled area. Example: 0.9 on
				// 100 by 100 gives 9000, while 0.5 on 300 by 300 gives 45000 and wins.
				double weighted = score * partLength * partWidth;
				if (weighted > bestScore)
				{
					bestPart = part;
					bestNode = node;
					bestIndex = i;
					bestScore = weighted;
				}
			}
			node = node.GetNext();
		}
		if (bestPart == null)
		{
			return;
		}
		// The chosen part is attached and reserved before the step fills below search, so they
		// cannot take its parts.
		bestNode.SetCross(bestPart);
		this.SetPatternAvailable(bestPart, false);
		node = bestNode.GetNext();
		for (int i = bestIndex + 1; node != null; i++)
		{
			sizes.Get(i);
			int partLength;
			int partWidth;
			if (lengthwise)
			{
				// Each later strip gets the step between its size and the previous strip's size.
				// Example: sizes 800 then 650 leave a 150 wide region alongside the 650 strip.
				partLength = sizes.Get(i - 1) - sizes.Get(i);
				partWidth = this.GetPatternLength(node, true);
			}
			else
			{
				partWidth = sizes.Get(i - 1) - sizes.Get(i);
				partLength = this.GetPatternWidth(node, true);
			}
			score = 0.0;
			CuttingPattern part = this.FindBestFill(depth, partLength, partWidth, ref score);
			if (part != null)
			{
				node.SetCross(part);
				this.SetPatternAvailable(part, false);
			}
			node = node.GetNext();
		}
	}

	/// <summary>
	/// Attaches child at the first free link: a next link while the node runs in child's direction,
	/// a cross link otherwise, descending recursively until one is empty.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InsertNode(CuttingPattern node, CuttingPattern child)
	{
		if (node.crosswise == child.crosswise)
		{
			if (node.GetNext() == null)
			{
				node.SetNext(child);
				return;
			}
			this.InsertNode(node.GetNext(), child);
			return;
		}
		if (node.GetCross() == null)
		{
			node.SetCross(child);
			return;
		}
		this.InsertNode(node.GetCross(), child);
	}

	/// <summary>
	/// Fills a width by length rectangle with a fresh layout from BuildSheetLayout and merges it
	/// with parent, the tree already placed there. A parent running the same way is chained after
	/// the new strips. A parent running the other way gets its own remainders filled and is then
	/// inserted into the tree. fill is the newly placed area over the final rectangle. When nothing
	/// new is built, parent is returned, and a null result comes only from the depth limit or from
	/// a null parent.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern FillArea(CuttingPattern parent, int depth, int width, int length, bool lengthwise, out double fill)
	{
		fill = 0.0;
		if (depth > this.GetSearchDepth())
		{
			return null;
		}
		double baseArea = (parent != null) ? this.GetPatternPartArea(parent) : 0.0;
		// With a zero side there is no room to add anything, so fill carries the parent's part
		// area rather than a ratio.
		if (parent != null && (width == 0 || length == 0))
		{
			fill = baseArea;
			return parent;
		}
		int parentWidth = this.GetPatternLength(parent, true);
		int parentLength = this.GetPatternWidth(parent, true);
		int extent = 0;
		// extent is nonzero only when the parent runs across the new layout. It then passes the
		// parent's size in that direction to the build and the sort.
		if (parent != null && parent.crosswise != lengthwise)
		{
			extent = lengthwise ? parentWidth : parentLength;
		}
		// The last argument is true only at the deepest allowed level.
		CuttingPattern result = this.BuildSheetLayout(width, length, lengthwise, depth == this.GetSearchDepth(), extent);
		if (result == null)
		{
			result = parent;
		}
		else
		{
			// The clone taken before the parent is joined holds just the newly placed parts, so a
			// rejected layout can release exactly those.
			CuttingPattern previous = result.CloneTree();
			// A parent in the same direction continues the chain, so the rectangle grows by the
			// parent's size and fill is then measured over both.
			if (parent != null && parent.crosswise == lengthwise)
			{
				if (lengthwise)
				{
					width += parentWidth;
				}
				else
				{
					length += parentLength;
				}
				if (result.GetNext() == null)
				{
					result.SetNext(parent);
				}
				else
				{
					result.GetNext().GetLastStrip().SetNext(parent);
				}
			}
			// SortStripsByTreeSize may reject the layout by setting result to null. The items taken by the
			// discarded layout are then released through previous, and the parent is kept.
			this.SortStripsByTreeSize(ref result, lengthwise, extent);
			if (result == null)
			{
				this.SetPatternAvailable(previous, true);
				result = parent;
			}
			else
			{
				// Remainders are always filled on the first two levels. Deeper down they are
				// filled only if the run direction is enabled.
				if (depth <= 2 || (lengthwise ? this.bool_3 : this.bool_4))
				{
					this.FillRemainders(result, depth + 1, width, length);
				}
				if (parent != null && parent.crosswise != lengthwise)
				{
					if (parent.crosswise)
					{
						// With no minimum rest, the width left to the parent is what the new
						// layout does not use. Example: width 1000, parentWidth 400 and a layout
						// measuring 1100 leave 300.
						int restWidth = (this.minimumRest > 0) ? parentWidth : (width + parentWidth - this.GetCutTreeSize(result, false, 0, 0));
						this.FillRemainders(parent, depth + 1, restWidth, length);
					}
					else
					{
						int restLength = (this.minimumRest > 0) ? parentLength : (length + parentLength - this.GetCutTreeSize(result, true, 0, 0));
						this.FillRemainders(parent, depth + 1, width, restLength);
					}
					if (lengthwise)
					{
						length += parentLength;
					}
					else
					{
						width += parentWidth;
					}
					this.InsertNode(result, parent);
				}
			}
		}
		if (result != null)
		{
			if (this.availableCount > 0)
			{
				// Only the added area counts toward the fill. When availableCount is 0 there is nothing
				// left to place, so fill is reported as 1.0.
				fill = (this.GetPatternPartArea(result) - baseArea) / ((double)width * (double)length);
			}
			else
			{
				fill = 1.0;
			}
			// Parts are released so the caller can decide between alternatives with the same
			// availability.
			this.SetPatternAvailable(result, true);
		}
		return result;
	}

	/// <summary>
	/// Builds one strip per group, each from the next groupSizes[i] items taken in order, and
	/// chains the strips by next links. Example: group sizes 2, 1, 3 use items 0 and 1, then 2,
	/// then 3 to 5. remaining shrinks by each strip's size, and fill is the total part area over
	/// width times length.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern CombineGroups(IntColumn items, IntColumn groupSizes, int depth, int width, int length, bool crosswise, out double fill)
	{
		fill = 0.0;
		CuttingPattern result = null;
		int position = 0;
		int remaining = crosswise ? width : length;
		for (int i = 0; i < groupSizes.GetSize(); i++)
		{
			this.selectedItems.SetSize(0);
			for (int count = groupSizes.Get(i); count > 0; count--)
			{
				this.selectedItems.Add(items.Get(position));
				position++;
			}
			bool nested = i == groupSizes.GetSize() - 1;
			// With one direction disabled, the last group is nested only when there is more than
			// one group.
			if (nested && (!this.bool_4 || !this.bool_3))
			{
				nested = groupSizes.GetSize() > 1;
			}
			double partFill;
			CuttingPattern part = this.BuildPattern(depth, crosswise ? length : width, crosswise, nested, ref remaining, out partFill);
			// Reserving each finished strip keeps the later groups from picking the same parts.
			this.SetPatternAvailable(part, false);
			if (result == null)
			{
				result = part;
			}
			else
			{
				result.GetLastStrip().SetNext(part);
			}
		}
		double area = (double)width * (double)length;
		fill = this.GetPatternPartArea(result) / area;
		return result;
	}

	/// <summary>
	/// Seeds a pattern with item, if it is not negative, and fills the space beside it with rows
	/// chosen by SelectStripParts. multiple is passed on to that selection. Example, crosswise:
	/// width 2000 and a row of length 700 and width 400 leave restWidth 1300 and restLength 400. A
	/// negative item, such as -1 from BuildWithPartner, uses the whole rectangle.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern BuildFromItem(int item, int depth, int width, int length, bool crosswise, bool multiple, out double fill)
	{
		fill = 0.0;
		int restWidth = width;
		int restLength = length;
		if (item >= 0)
		{
			if (crosswise)
			{
				restWidth -= this.GetRowLength(item);
				restLength = this.GetRowWidth(item);
			}
			else
			{
				restWidth = this.GetRowLength(item);
				restLength -= this.GetRowWidth(item);
			}
			// The seed row is reserved first so CollectFittingRows cannot pick it again.
			this.SetRowAvailable(item, false);
		}
		this.CollectFittingRows(restWidth, restLength, !crosswise, false);
		this.GetRowSizes(this.gclass121_1, !crosswise, this.gclass121_4);
		IntColumn items;
		int first;
		int second;
		if (this.SelectStripParts(this.gclass121_1, crosswise ? restWidth : restLength, !crosswise, multiple, out items, out first, out second))
		{
			this.SortItemsBySize(items, crosswise ? restLength : restWidth, !crosswise);
		}
		else
		{
			items = new IntColumn();
		}
		if (item >= 0)
		{
			// The seed is put in front so it forms the first group.
			items.Insert(0, item);
		}
		if (items.GetSize() <= 0)
		{
			return null;
		}
		return this.GroupAndCombine(items, depth, width, length, crosswise, out fill);
	}

	/// <summary>
	/// Cuts items into consecutive groups and passes their sizes to CombineGroups. The sizes always
	/// add up to the item count. Example: cross sizes 500, 500, 300 give groups of 2 and 1.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern GroupAndCombine(IntColumn items, int depth, int width, int length, bool crosswise, out double fill)
	{
		IntColumn groupSizes = new IntColumn();
		int index = 0;
		while (index < items.GetSize())
		{
			int count = 0;
			int key = this.GetRowCrossSize(items.Get(index), crosswise);
			// At the depth limit, or when bool_7 is set, each item forms its own group. Otherwise
			// consecutive items sharing the GetRowCrossSize key are grouped, which relies on items being
			// sorted so equal keys sit together.
			if (depth >= this.GetSearchDepth() || this.bool_7)
			{
				count++;
				index++;
			}
			else
			{
				while (index < items.GetSize() && this.GetRowCrossSize(items.Get(index), crosswise) == key)
				{
					count++;
					index++;
				}
			}
			groupSizes.Add(count);
		}
		return this.CombineGroups(items, groupSizes, depth, width, length, crosswise, out fill);
	}

	/// <summary>
	/// Builds a pattern for item and reports through the return value whether one exists. Without
	/// tryBoth only the single-row pattern is built. With tryBoth, BuildFromItem runs with multiple
	/// false and then true; each result is released before the next attempt, so both start from the
	/// same free parts, and the better one is kept. It returns false on abort or when no pattern
	/// comes out.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TryBuildPattern(int item, int depth, int width, int length, bool tryBoth, bool crosswise, out CuttingPattern pattern, out double fill)
	{
		fill = 0.0;
		pattern = null;
		if (!tryBoth)
		{
			pattern = this.BuildPatternFor(item, depth, width, length, crosswise, out fill);
		}
		else
		{
			double singleFill;
			CuttingPattern single = this.BuildFromItem(item, depth, width, length, crosswise, false, out singleFill);
			if (this.IsAborted())
			{
				return false;
			}
			this.SetPatternAvailable(single, true);
			double multipleFill;
			CuttingPattern multiple = this.BuildFromItem(item, depth, width, length, crosswise, true, out multipleFill);
			if (this.IsAborted())
			{
				return false;
			}
			this.SetPatternAvailable(multiple, true);
			pattern = this.SelectBetter(single, multiple, singleFill, multipleFill);
			// fill must belong to the pattern actually returned, so it is picked by reference.
			fill = object.ReferenceEquals(pattern, single) ? singleFill : multipleFill;
		}
		if (this.IsAborted())
		{
			return false;
		}
		if (pattern == null)
		{
			fill = 0.0;
			return false;
		}
		this.SetPatternAvailable(pattern, true);
		return true;
	}

	/// <summary>
	/// Measures every pattern with GetCutTreeSize, along the length into patternWidths and along
	/// the width into patternHeights. Both lists end up aligned with patterns by index. A measure
	/// rejected by IsValidGap throws and ends the build.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CollectPatternSizes(List<CuttingPattern> patterns, int width, int length)
	{
		this.patternWidths.ClearValues();
		this.patternHeights.ClearValues();
		for (int i = 0; i < patterns.Count; i++)
		{
			CuttingPattern task = patterns[i];
			int num = this.GetCutTreeSize(task, true, width, length);
			// IsValidGap rejects a pattern whose measured size breaks the length or width
			// allowance, and such a pattern aborts the whole build with an exception.
			if (!this.IsValidGap(length - num))
			{
				throw new Exception(string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(8276), num, length));
			}
			if (num > length)
			{
				num = this.GetCutTreeSize(task, true, width, length);
			}
			this.patternWidths.Add(num);
			num = this.GetCutTreeSize(task, false, width, length);
			if (!this.IsValidGap(width - num))
			{
				throw new Exception(string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(8388), width, width));
			}
			if (num > width)
			{
				num = this.GetCutTreeSize(task, false, width, length);
			}
			this.patternHeights.Add(num);
		}
	}

	/// <summary>
	/// Works only when both directions are enabled. It turns over every node in the tree that has a
	/// cross but no next.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void NormalizeTree(CuttingPattern node)
	{
		if (!this.bool_3 || !this.bool_4 || node == null)
		{
			return;
		}
		if (node.GetCross() != null && node.GetNext() == null)
		{
			node.TurnOver();
		}
		this.NormalizeTree(node.GetCross());
		this.NormalizeTree(node.GetNext());
	}

	/// <summary>
	/// Adds pattern and then as many copies as CopyPattern can still make from free parts,
	/// reserving each one so the next copy sees fewer parts. The return value counts the original.
	/// Example: with maxPatternCopies 3, the original and two copies are added and the parts for
	/// more stay free. With collect false, copies are still reserved but not added.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CollectRepeats(CuttingPattern pattern, List<CuttingPattern> patterns, bool collect)
	{
		int count = 1;
		this.NormalizeTree(pattern);
		if (collect)
		{
			patterns.Add(pattern);
		}
		this.SetPatternAvailable(pattern, false);
		for (CuttingPattern repeat = this.CopyPattern(pattern); repeat != null; repeat = this.CopyPattern(pattern))
		{
			if (collect)
			{
				// When maxPatternCopies is positive, it caps how many copies of one pattern are collected.
				if (this.maxPatternCopies > 0 && count >= this.maxPatternCopies)
				{
					break;
				}
				patterns.Add(repeat);
				count++;
			}
			this.SetPatternAvailable(repeat, false);
		}
		return count;
	}

	/// <summary>
	/// Sets the availability of every pattern's parts to value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ApplyAll(List<CuttingPattern> patterns, bool value)
	{
		for (int i = 0; i < patterns.Count; i++)
		{
			CuttingPattern task = patterns[i];
			this.SetPatternAvailable(task, value);
		}
	}

	/// <summary>
	/// Builds a pattern seeded by item and, if asked, one seeded by the item's partner row, and
	/// returns the better of the two. IsManySheets forces tryBoth, so every seed then tries both
	/// the single and the multiple selection.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern BuildWithPartner(int item, int depth, int width, int length, bool withPartner, bool tryBoth, bool crosswise, out double fill)
	{
		CuttingPattern pattern = null;
		CuttingPattern partnerPattern = null;
		double patternFill = 0.0;
		double partnerFill = 0.0;
		fill = 0.0;
		if (this.IsManySheets())
		{
			tryBoth = true;
		}
		this.TryBuildPattern(item, depth, width, length, tryBoth, crosswise, out pattern, out patternFill);
		if (this.IsAborted())
		{
			return null;
		}
		if (withPartner)
		{
			// The partner is tried only when the item has a slot and that slot has a registered
			// partner. A pattern that places exactly availableCount items wins outright; otherwise the
			// higher fill wins, with ties going to the item's own pattern.
			int slot = this.partIds.Get(item);
			if (slot >= 0)
			{
				int partner = this.partnerIndex.Get(slot);
				if (partner != -1 && this.RowFitsSheet(partner, width, length, crosswise))
				{
					this.TryBuildPattern(partner, depth, width, length, tryBoth, crosswise, out partnerPattern, out partnerFill);
				}
				if (this.IsAborted())
				{
					return null;
				}
			}
		}
		if (pattern != null && pattern.CountParts() == this.availableCount)
		{
			fill = patternFill;
			return pattern;
		}
		if (partnerPattern != null && partnerPattern.CountParts() == this.availableCount)
		{
			fill = partnerFill;
			return partnerPattern;
		}
		if (patternFill >= partnerFill)
		{
			fill = patternFill;
			return pattern;
		}
		fill = partnerFill;
		return partnerPattern;
	}

	/// <summary>
	/// Supplies the index BuildFromLargest walks. A subclass can hand back a different one.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual IntKeyIndex GetAreaIndex()
	{
		return this.areaIndex;
	}

	/// <summary>
	/// Walks areas from the largest down and seeds a pattern with the first free row that fits the
	/// board. That pattern is returned at once, even when it is null. FloorEntry(key - 1) steps to
	/// the next smaller area. The method returns null when no row fits.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern BuildFromLargest(int depth, int width, int length, bool withPartner, bool tryBoth, bool crosswise, out double fill)
	{
		fill = 0.0;
		IntKeyIndex lookup = this.GetAreaIndex();
		int item;
		int key = lookup.LastEntry(out item);
		while (!SortedIndex<int>.IsNotFound(key))
		{
			IntColumn bucket = lookup.GetValues(key);
			for (int i = 0; i < bucket.GetSize(); i++)
			{
				item = bucket.Get(i);
				if (this.IsRowAvailable(item) && this.RowFitsSheet(item, width, length, crosswise))
				{
					return this.BuildWithPartner(item, depth, width, length, withPartner, tryBoth, crosswise, out fill);
				}
			}
			key = lookup.FloorEntry(key - 1, out item);
		}
		return null;
	}

	/// <summary>
	/// Sets the bit of each non-leaf part reached from part through child and same-length links. A
	/// part whose bit is already set is not walked again, so shared subtrees are visited once.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MarkUsedParts(SamePart part, BitArray used)
	{
		if (part == null || part.IsLeaf())
		{
			return;
		}
		if (used[part.GetIndex()])
		{
			return;
		}
		used[part.GetIndex()] = true;
		this.MarkUsedParts(part.GetChild(), used);
		this.MarkUsedParts(part.GetSameLengthPart(), used);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MarkUsedNodes(CuttingPattern node, BitArray used)
	{
		if (node == null)
		{
			return;
		}
		this.MarkUsedParts(node.parts, used);
		this.MarkUsedNodes(node.GetCross(), used);
		this.MarkUsedNodes(node.GetNext(), used);
	}

	/// <summary>
	/// Marks parts over every pattern tree in a new bit array sized to availableSlots.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MarkUsed(List<CuttingPattern> patterns)
	{
		BitArray bitArray = new BitArray(this.availableSlots.Length, false);
		foreach (CuttingPattern task in patterns)
		{
			this.MarkUsedNodes(task, bitArray);
		}
	}

	/// <summary>
	/// Lowers minimum to the part's size along the chosen direction. If the part may be rotated,
	/// the smaller of its two sides counts. Leaves are skipped.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateMinimumSize(SamePart part, bool byWidth, ref int minimum)
	{
		if (part == null || part.IsLeaf())
		{
			return;
		}
		int size = byWidth ? this.GetPartLength(part) : this.GetPartWidth(part);
		if (this.IsOrientationAllowed(part.GetRawIndex()))
		{
			size = Math.Min(size, byWidth ? this.GetPartWidth(part) : this.GetPartLength(part));
		}
		minimum = Math.Min(minimum, size);
	}

	/// <summary>
	/// Applies UpdateMinimumSize to every node reachable by cross and next links.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FindMinimumSize(CuttingPattern node, bool byWidth, ref int minimum)
	{
		if (node == null)
		{
			return;
		}
		this.UpdateMinimumSize(node.parts, byWidth, ref minimum);
		this.FindMinimumSize(node.GetCross(), byWidth, ref minimum);
		this.FindMinimumSize(node.GetNext(), byWidth, ref minimum);
	}

	/// <summary>
	/// Tries to fit the same parts on a shorter board in one direction. The trial size starts at
	/// the part area's share of the full sheet, and each step adds the larger of the smallest part
	/// size and a twentieth of the spare size. Example: width 2000 and ratio 0.6 start at 1200.
	/// With a smallest part of 300 (which beats 800 / 20 = 40) it tries 1200, 1500 and 1800. The
	/// first trial holding as many parts ends the search, and it is taken only if its fill is
	/// higher.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void TryShrink(ref CuttingPattern pattern, int depth, int width, int length, bool tryBoth, bool crosswise, ref double fill)
	{
		if (crosswise ? !this.bool_3 : !this.bool_4)
		{
			return;
		}
		double ratio = this.GetPatternPartArea(pattern) / this.sheetArea;
		int currentWidth = crosswise ? (int)Math.Ceiling(width * ratio) : width;
		int currentLength = crosswise ? length : (int)Math.Ceiling(length * ratio);
		int step = crosswise ? width : length;
		// step starts at the full board size, so a tree without non-leaf parts allows a single
		// trial.
		this.FindMinimumSize(pattern, crosswise, ref step);
		int divisions = 20;
		int widthStep = crosswise ? ((width - currentWidth) / divisions) : 0;
		int lengthStep = crosswise ? 0 : ((length - currentLength) / divisions);
		step = Math.Max(step, Math.Max(widthStep, lengthStep));
		widthStep = crosswise ? step : 0;
		lengthStep = crosswise ? 0 : step;
		while (width >= currentWidth && length >= currentLength && this.IsValidGap(width - currentWidth))
		{
			if (!this.IsValidGap(length - currentLength))
			{
				return;
			}
			double candidateFill;
			CuttingPattern candidate;
			if (tryBoth)
			{
				candidate = this.BuildWithPartner(-1, depth, currentWidth, currentLength, false, tryBoth, crosswise, out candidateFill);
			}
			else
			{
				candidate = this.BuildFromLargest(depth, currentWidth, currentLength, true, tryBoth, crosswise, out candidateFill);
			}
			if (candidate != null && candidate.CountParts() == pattern.CountParts())
			{
				if (candidateFill > fill)
				{
					pattern = candidate;
					fill = candidateFill;
					this.cutDirection = (crosswise ? FentavanGEnum3.Lengthwise : FentavanGEnum3.Crosswise);
				}
				return;
			}
			currentWidth += widthStep;
			currentLength += lengthStep;
		}
	}

	/// <summary>
	/// Builds patterns one after another while free parts remain, collecting each with its copies.
	/// It stops when nothing is built or the fill falls below minSheetFill, and returns 0 on abort.
	/// A pattern that takes every remaining part with fill under 0.75 is first offered to TryShrink
	/// in both directions. The return value counts distinct patterns, not copies.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CollectPatterns(int depth, int width, int length, bool tryBoth, bool crosswise, List<CuttingPattern> patterns)
	{
		double fill = 0.0;
		int found = 0;
		// Collection stops after maxSheetCount + 5 sheets, counted as whole boards of area or as patterns,
		// leaving spare sheets beyond the cap applied in BuildResult.
		int limit = this.maxSheetCount + 5;
		while (this.availableCount > 0)
		{
			CuttingPattern task;
			if (!tryBoth)
			{
				task = this.BuildFromLargest(depth, width, length, true, tryBoth, crosswise, out fill);
			}
			else
			{
				task = this.BuildWithPartner(-1, depth, width, length, false, tryBoth, crosswise, out fill);
			}
			if (task == null)
			{
				return found;
			}
			if (this.IsAborted())
			{
				return 0;
			}
			// Written as a negated comparison, so a NaN fill also stops collection.
			if (!(fill >= this.minSheetFill))
			{
				return found;
			}
			// cutDirection is cleared for each pattern so that only a TryShrink success can set it
			// before BuildResult applies its default.
			this.cutDirection = FentavanGEnum3.None;
			if (task.CountParts() == this.availableCount && fill < 0.75)
			{
				// The cut tree gives the size the pattern really occupies. Its height and width
				// bound the two shrink attempts.
				CutTreeNode layout = this.cutTreeBuilder.Build(task, false, width, length, this.minimumRest);
				int usedWidth = this.cutTreeBuilder.GetHeight(layout);
				int usedLength = this.cutTreeBuilder.GetWidth(layout);
				this.TryShrink(ref task, depth, usedWidth, length, tryBoth, true, ref fill);
				this.TryShrink(ref task, depth, width, usedLength, tryBoth, false, ref fill);
			}
			this.CollectRepeats(task, patterns, true);
			found++;
			if (!tryBoth)
			{
				if (this.CountFullSheets(patterns) >= limit)
				{
					return found;
				}
			}
			else if (patterns.Count == limit)
			{
				return found;
			}
		}
		return found;
	}

	/// <summary>
	/// Packs the free rows that share key and fit the board onto bars as long as the board length
	/// (board width when crosswise). Each bin becomes one strip pattern. A strip is kept and
	/// reserved only if its chain covers at least minimumFill of the bar. Example: 2700 on a 3000
	/// bar is 0.9 and is kept, while 2400 (0.8) is dropped at 0.85 and its rows stay free.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CollectStrips(int width, int length, bool crosswise, int key, List<CuttingPattern> patterns, double minimumFill)
	{
		IntColumn group = crosswise ? this.lengthIndex.GetValues(key) : this.widthIndex.GetValues(key);
		BarPlan strip = new BarPlan(crosswise ? length : width);
		strip.SetMinimumRemnant(this.minimumRest);
		this.gclass121_1.SetSize(0);
		for (int j = 0; j < group.GetSize(); j++)
		{
			int num = group.Get(j);
			if (this.IsRowAvailable(num) && this.RowFitsSheet(num, width, length, crosswise))
			{
				strip.AddPiece(crosswise ? this.GetRowWidth(num) : this.GetRowLength(num));
				// gclass121_1 maps a piece index to its row, which the bins are translated through
				// below.
				this.gclass121_1.Add(num);
			}
		}
		if (strip.GetPieceCount() == 0)
		{
			return;
		}
		this.stripSolver.plan = strip;
		strip.SortPiecesByLength();
		this.stripSolver.Run();
		strip.RestorePieceOrder();
		for (int j = 0; j < this.stripSolver.GetBinCount(); j++)
		{
			group = this.stripSolver.plan.GetBinPieces(j);
			for (int k = 0; k < group.GetSize(); k++)
			{
				// Bin contents are rewritten in place from piece indices to row indices before
				// CreateStrip reads them.
				group.Set(k, this.gclass121_1.Get(group.Get(k)));
			}
			CuttingPattern pattern = this.CreateStrip(group, crosswise);
			if ((double)(crosswise ? this.GetChainWidth(pattern) : this.GetChainLength(pattern)) / (double)strip.GetStockLength() >= minimumFill)
			{
				this.SetPatternAvailable(pattern, false);
				patterns.Add(pattern);
			}
		}
	}

	/// <summary>
	/// Collects full strips for each size key with an 0.85 minimum, then lets CollectPatterns place
	/// the rows the strips left free, largest first.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CollectStripPatterns(int depth, int width, int length, bool crosswise, List<CuttingPattern> patterns, bool reverse)
	{
		IntColumn keys = crosswise ? this.lengthKeys : this.widthKeys;
		if (reverse)
		{
			// The sort is done on the shared key list itself, so the new order persists for later
			// calls.
			keys.SortValues(false);
		}
		for (int j = 0; j < keys.GetSize(); j++)
		{
			this.CollectStrips(width, length, crosswise, keys.Get(j), patterns, 0.85);
		}
		this.CollectPatterns(depth, width, length, false, crosswise, patterns);
	}

	/// <summary>
	/// Text for one part as handed to the result collector: a formatted string with length and
	/// width for a non-leaf part, an empty string for a leaf.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private string DescribePart(SamePart part)
	{
		if (!part.IsLeaf())
		{
			return string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(8496), this.GetPartLength(part), this.GetPartWidth(part));
		}
		return string.Empty;
	}

	/// <summary>
	/// Hands the result to resultCollector, which groups its patterns into a new collectedItems
	/// list with at most maxPatternCopies per group. Returns the number of groups. BuildResult
	/// reads collectedItems right after, in FinishRanges.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int RegisterResult(PatternList result)
	{
		this.resultCollector.patterns = result;
		this.resultCollector.describePart = new FentavanGDelegate4(this.DescribePart);
		this.collectedItems = new List<StockRange>();
		this.resultCollector.SetGroups(this.collectedItems);
		this.resultCollector.maxGroupSize = this.maxPatternCopies;
		this.resultCollector.GroupPatterns(0);
		return this.collectedItems.Count;
	}

	/// <summary>
	/// Maps both arguments through sortOrder and orders by descending primary key, then by
	/// descending secondary key. Example: primary keys 500 and 700 give Math.Sign(700 - 500) = 1,
	/// which puts the 700 entry first.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CompareBySortKeys(int first, int second)
	{
		first = this.sortOrder.Get(first);
		second = this.sortOrder.Get(second);
		int num = Math.Sign(this.primarySortKeys.Get(second) - this.primarySortKeys.Get(first));
		if (num == 0)
		{
			num = Math.Sign(this.secondarySortKeys.Get(second) - this.secondarySortKeys.Get(first));
		}
		return num;
	}

	/// <summary>
	/// Reorders patterns by descending primary size, with ties broken by the secondary size. The
	/// key lists are stored in fields because the comparer reads them, so they must be set before
	/// SortByComparison runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SortPatterns(List<CuttingPattern> patterns, IntColumn primary, IntColumn secondary)
	{
		this.sortOrder.FillSequence(primary.GetSize());
		this.primarySortKeys = primary;
		this.secondarySortKeys = secondary;
		this.sortOrder.SortByComparison(new FentavanGDelegate3(this.CompareBySortKeys));
		CuttingPattern[] array = new CuttingPattern[patterns.Count];
		for (int i = 0; i < this.sortOrder.GetSize(); i++)
		{
			array[i] = patterns[this.sortOrder.Get(i)];
		}
		for (int i = 0; i < this.sortOrder.GetSize(); i++)
		{
			patterns[i] = array[i];
		}
		// Both size lists are permuted by the same order as patterns, so entry i of patternHeights
		// and patternWidths keeps describing patterns[i]. BuildStripLayout and BuildResult depend on
		// this alignment.
		this.patternHeights.Permute(this.sortOrder);
		this.patternWidths.Permute(this.sortOrder);
	}

	/// <summary>
	/// Runs one pattern-collection strategy from depth 1 and packs the result onto sheets.
	/// exclusive becomes largePartsFirst for the whole build. The method returns false when no
	/// pattern was found or the packing gave no bins.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TryBuildCombined(int width, int length, bool tryBoth, bool exclusive, bool crosswise, List<CuttingPattern> patterns, IntColumn layout)
	{
		this.largePartsFirst = exclusive;
		patterns.Clear();
		this.CollectPatterns(1, width, length, tryBoth, crosswise, patterns);
		if (patterns.Count == 0)
		{
			return false;
		}
		this.CollectPatternSizes(patterns, width, length);
		this.SortPatterns(patterns, crosswise ? this.patternWidths : this.patternHeights, crosswise ? this.patternHeights : this.patternWidths);
		// Releasing every part here also lets the next strategy in BuildBestResult start with all
		// parts free.
		this.ApplyAll(patterns, true);
		// The patterns are marked with SetPatternAvailable(true) before the strip layout runs.
		// BuildStripLayout reads the per-pattern sizes that CollectPatternSizes filled, so the
		// steps must keep this order.
		return this.BuildStripLayout(width, length, crosswise, layout) > 0;
	}

	/// <summary>
	/// Same sequence as TryBuildCombined, but patterns come from full strips first. largePartsFirst
	/// is off and reverse picks the key order.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TryBuildStrips(int width, int length, bool crosswise, bool reverse, List<CuttingPattern> patterns, IntColumn layout)
	{
		this.largePartsFirst = false;
		patterns.Clear();
		this.CollectStripPatterns(1, width, length, crosswise, patterns, reverse);
		if (patterns.Count == 0)
		{
			return false;
		}
		this.CollectPatternSizes(patterns, width, length);
		this.SortPatterns(patterns, crosswise ? this.patternWidths : this.patternHeights, crosswise ? this.patternHeights : this.patternWidths);
		this.ApplyAll(patterns, true);
		return this.BuildStripLayout(width, length, crosswise, layout) > 0;
	}

	/// <summary>
	/// Scores a result by sheet fill. With lastOnly the score is the inverse of the last sheet's
	/// fill, so an emptier last sheet scores higher: 0.25 gives 4.0 and beats 0.5, which gives 2.0.
	/// Otherwise it is the mean fill. Example: fills 0.9, 0.8, 0.3 without includeLastSheet average
	/// (0.9 + 0.8) / 2 = 0.85. A single sheet returns its own fill.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private double GetAverageFill(PatternList result, bool lastOnly)
	{
		if (lastOnly)
		{
			return 1.0 / result.GetValues().Get(result.GetCount() - 1);
		}
		if (result.GetValues().GetSize() == 1)
		{
			return result.GetValues().Get(0);
		}
		// Unless includeLastSheet is set, the last sheet is left out of the average, since it often holds
		// the leftovers.
		int num = this.includeLastSheet ? result.GetValues().GetSize() : (result.GetValues().GetSize() - 1);
		double num2 = 0.0;
		for (int i = 0; i < num; i++)
		{
			num2 += result.GetValues().Get(i);
		}
		num2 /= num;
		return num2;
	}

	/// <summary>
	/// Lowers minimum to each leaf's short-to-long side ratio, so 300 by 600 gives 0.5. The walk
	/// covers child and same-length links.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateMinimumAspect(SamePart part, ref double minimum)
	{
		if (part == null)
		{
			return;
		}
		if (part.IsLeaf())
		{
			SamePartLeaf piece = (SamePartLeaf)part;
			double ratio = (piece.GetLength() > piece.GetWidth()) ? ((double)piece.GetWidth() / (double)piece.GetLength()) : ((double)piece.GetLength() / (double)piece.GetWidth());
			if (ratio < minimum)
			{
				minimum = ratio;
			}
		}
		this.UpdateMinimumAspect(part.GetChild(), ref minimum);
		this.UpdateMinimumAspect(part.GetSameLengthPart(), ref minimum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FindMinimumAspect(CuttingPattern node, ref double minimum)
	{
		if (node == null)
		{
			return;
		}
		this.UpdateMinimumAspect(node.parts, ref minimum);
		this.FindMinimumAspect(node.GetCross(), ref minimum);
		this.FindMinimumAspect(node.GetNext(), ref minimum);
	}

	/// <summary>
	/// Only the last sheet is examined. A tree without leaves leaves the 1E+10 start value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private double GetMinimumAspect(PatternList result)
	{
		double minimum = 1E+10;
		this.FindMinimumAspect(result.GetItem(result.GetCount() - 1), ref minimum);
		return minimum;
	}

	/// <summary>
	/// Raises maximum to the GetArea of each leaf whose Flag is set, walking child and same-length
	/// links.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateMaximumLength(SamePart part, ref double maximum)
	{
		if (part == null)
		{
			return;
		}
		if (part.IsLeaf())
		{
			SamePartLeaf piece = (SamePartLeaf)part;
			if (piece.Flag && piece.GetArea() > maximum)
			{
				maximum = piece.GetArea();
			}
		}
		this.UpdateMaximumLength(part.GetChild(), ref maximum);
		this.UpdateMaximumLength(part.GetSameLengthPart(), ref maximum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FindMaximumLength(CuttingPattern node, ref double maximum)
	{
		if (node == null)
		{
			return;
		}
		this.UpdateMaximumLength(node.parts, ref maximum);
		this.FindMaximumLength(node.GetCross(), ref maximum);
		this.FindMaximumLength(node.GetNext(), ref maximum);
	}

	/// <summary>
	/// Examines the last sheet only and gives 0 when no flagged leaf is found.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private double GetMaximumLength(PatternList result)
	{
		double maximum = 0.0;
		this.FindMaximumLength(result.GetItem(result.GetCount() - 1), ref maximum);
		return maximum;
	}

	/// <summary>
	/// Adds one for each leaf reached through child and same-length links.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CountParts(SamePart part, ref double count)
	{
		if (part == null)
		{
			return;
		}
		if (part.IsLeaf())
		{
			count += 1.0;
		}
		this.CountParts(part.GetChild(), ref count);
		this.CountParts(part.GetSameLengthPart(), ref count);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CountTreeParts(CuttingPattern node, ref double count)
	{
		if (node == null)
		{
			return;
		}
		this.CountParts(node.parts, ref count);
		this.CountTreeParts(node.GetCross(), ref count);
		this.CountTreeParts(node.GetNext(), ref count);
	}

	/// <summary>
	/// Inverse count of the last sheet's parts, so fewer parts score higher: 4 parts give 0.25 and
	/// beat 5 parts with 0.2. A sheet with no parts gives 1E+10.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private double GetInversePartCount(PatternList result)
	{
		double count = 0.0;
		this.CountTreeParts(result.GetItem(result.GetCount() - 1), ref count);
		if (count > 0.0)
		{
			return 1.0 / count;
		}
		return 1E+10;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private PatternList SelectBetterResult(PatternList first, PatternList second)
	{
		if (first == null)
		{
			return second;
		}
		if (second == null)
		{
			return first;
		}
		if (first.GetCount() == 0)
		{
			return second;
		}
		if (second.GetCount() == 0)
		{
			return first;
		}
		// A result flagged by HasChanged wins outright. When IsManySheets is set, the lower collected
		// item count wins. Otherwise the comparison falls through a chain of tie-breakers: average
		// fill, last-sheet fill, the longest piece, then fewer parts.
		if (first.HasChanged())
		{
			return first;
		}
		if (second.HasChanged())
		{
			return second;
		}
		if (this.IsManySheets())
		{
			if (first.groupCount < second.groupCount)
			{
				return first;
			}
			return second;
		}
		double num = this.GetAverageFill(first, false);
		double num2 = this.GetAverageFill(second, false);
		if (FentavanMathHelper.AreEqual(num, num2))
		{
			num = this.GetAverageFill(first, true);
			num2 = this.GetAverageFill(second, true);
			if (FentavanMathHelper.AreEqual(num, num2))
			{
				num = this.GetMaximumLength(first);
				num2 = this.GetMaximumLength(second);
				if (FentavanMathHelper.AreEqual(num, num2))
				{
					num = this.GetInversePartCount(first);
					num2 = this.GetInversePartCount(second);
				}
			}
		}
		// The final comparison is strict, so second wins whatever the last tie-breaker leaves
		// equal.
		if (num > num2)
		{
			return first;
		}
		return second;
	}

	/// <summary>
	/// Runs the build strategies and keeps the best result. With depth over two: combined patterns
	/// with large parts first, then without. Unless IsManySheets or the second pass is set:
	/// single-row combined patterns, then strips in forward and reverse key order. Each strategy
	/// starts from freed parts, and an abort at any point returns null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private PatternList BuildBestResult(int width, int length, bool crosswise)
	{
		List<CuttingPattern> exclusivePatterns = new List<CuttingPattern>();
		IntColumn exclusiveLayout = new IntColumn();
		List<CuttingPattern> sharedPatterns = new List<CuttingPattern>();
		IntColumn sharedLayout = new IntColumn();
		PatternList exclusiveResult = null;
		PatternList sharedResult = null;
		// Combined patterns are only tried when nesting deeper than two is allowed. GetSecondPass
		// skips every attempt except the exclusive one.
		if (this.GetSearchDepth() > 2)
		{
			if (this.TryBuildCombined(width, length, !this.IsManySheets(), true, crosswise, exclusivePatterns, exclusiveLayout))
			{
				exclusiveResult = this.BuildResult(exclusivePatterns, exclusiveLayout, crosswise);
			}
			if (this.IsAborted())
			{
				return null;
			}
			if (!this.GetSecondPass())
			{
				if (this.TryBuildCombined(width, length, !this.IsManySheets(), false, crosswise, sharedPatterns, sharedLayout))
				{
					sharedResult = this.BuildResult(sharedPatterns, sharedLayout, crosswise);
				}
				if (this.IsAborted())
				{
					return null;
				}
			}
		}
		PatternList stripResult = null;
		if (!this.IsManySheets() && !this.GetSecondPass())
		{
			List<CuttingPattern> singlePatterns = new List<CuttingPattern>();
			IntColumn singleLayout = new IntColumn();
			if (this.TryBuildCombined(width, length, false, false, crosswise, singlePatterns, singleLayout))
			{
				stripResult = this.BuildResult(singlePatterns, singleLayout, crosswise);
			}
			if (this.IsAborted())
			{
				return null;
			}
			List<CuttingPattern> forwardPatterns = new List<CuttingPattern>();
			IntColumn forwardLayout = new IntColumn();
			PatternList forwardResult = null;
			if (this.TryBuildStrips(width, length, crosswise, false, forwardPatterns, forwardLayout))
			{
				forwardResult = this.BuildResult(forwardPatterns, forwardLayout, crosswise);
			}
			if (this.IsAborted())
			{
				return null;
			}
			List<CuttingPattern> reversePatterns = new List<CuttingPattern>();
			IntColumn reverseLayout = new IntColumn();
			PatternList reverseResult = null;
			if (this.TryBuildStrips(width, length, crosswise, true, reversePatterns, reverseLayout))
			{
				reverseResult = this.BuildResult(reversePatterns, reverseLayout, crosswise);
			}
			if (this.IsAborted())
			{
				return null;
			}
			stripResult = this.SelectBetterResult(stripResult, this.SelectBetterResult(forwardResult, reverseResult));
		}
		// Null or empty candidates drop out through SelectBetterResult. Strips are weighed against
		// the shared result first, and the winner of that against the exclusive result.
		PatternList result = this.SelectBetterResult(exclusiveResult, this.SelectBetterResult(sharedResult, stripResult));
		if (result == null)
		{
			return null;
		}
		this.UpdateFillRatios(result);
		result.SortByValue();
		return result;
	}

	/// <summary>
	/// Whole boards covered by the patterns' total part area, rounded down. Example: 2.7 sheets of
	/// area count as 2.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CountFullSheets(List<CuttingPattern> patterns)
	{
		double num = 0.0;
		for (int i = 0; i < patterns.Count; i++)
		{
			num += this.GetPatternPartArea(patterns[i]);
		}
		return (int)Math.Floor(num / this.sheetArea);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void BuildLayouts(int width, int length)
	{
		// sheetArea holds the full board area, the denominator of every sheet fill ratio; it must
		// be set before PrepareLookup and any pattern build reads it. Multiplying as doubles keeps
		// a large board, such as 50000 by 50000, from overflowing int.
		this.sheetArea = (double)width * (double)length;
		this.PrepareLookup();
		// Cleared first, so the list holds only this board's result.
		this.resultList.Clear();
		// A direction only counts as usable when it is enabled and the board is wider or longer
		// than minimumRest. With both usable, bool_2 picks the direction; otherwise the one usable flag
		// is passed, so crosswise is false when neither fits.
		bool fitsWidth = this.bool_3 && this.minimumRest < width;
		bool fitsLength = this.bool_4 && this.minimumRest < length;
		PatternList result;
		if (fitsWidth && fitsLength)
		{
			result = this.BuildBestResult(width, length, this.bool_2);
		}
		else
		{
			result = this.BuildBestResult(width, length, fitsWidth);
		}
		if (result != null)
		{
			this.resultList.Append(result, true);
		}
	}

	/// <summary>
	/// Returns the same list instance on every call. The next BuildLayouts clears and refills it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public PatternList GetResult()
	{
		return this.resultList;
	}

	/// <summary>
	/// Returns true unconditionally and reads no state.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool plNNk5XHGMulxrxlsSO()
	{
		return true;
	}

	/// <summary>
	/// Returns false unconditionally and reads no state.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool Gt8bbaXDuNHbBRuToFb()
	{
		return false;
	}

	/// <summary>
	/// One solver shared by BuildStripLayout and CollectStrips. Its plan is replaced before each
	/// run, so results must be read before the next use.
	/// </summary>
	private BinPackingHeuristic stripSolver;

	/// <summary>
	/// Groups finished results in RegisterResult.
	/// </summary>
	private ResultCollector resultCollector;

	/// <summary>
	/// Replaced by a new list on every RegisterResult call and read by FinishRanges right after.
	/// </summary>
	private List<StockRange> collectedItems;

	/// <summary>
	/// Slot to partner row, with -1 when there is none. Rebuilt by PrepareLookup with maxSlot + 1
	/// entries.
	/// </summary>
	private IntColumn partnerIndex;

	/// <summary>
	/// Part area to row indices. Rebuilt by PrepareLookup and walked largest first by
	/// BuildFromLargest.
	/// </summary>
	protected IntKeyIndex areaIndex;

	/// <summary>
	/// Distinct area one third up the ascending list, or 0. Set by PrepareLookup.
	/// </summary>
	private int thresholdArea;

	private IntColumn spareItems;

	/// <summary>
	/// Rows for the next CreateStrip call in BuildPattern. BuildPatternFor and CombineGroups
	/// overwrite it before each use.
	/// </summary>
	private IntColumn selectedItems;

	private PatternList resultList;

	/// <summary>
	/// Full board area and denominator of every sheet fill. BuildLayouts sets it before anything
	/// reads it.
	/// </summary>
	protected double sheetArea;

	/// <summary>
	/// Primary keys for CompareBySortKeys, valid only while SortPatterns runs.
	/// </summary>
	private IntColumn primarySortKeys;

	private IntColumn secondarySortKeys;

	/// <summary>
	/// Order computed by SortPatterns, applied to the patterns and to both size lists.
	/// </summary>
	private IntColumn sortOrder;

	/// <summary>
	/// A single-sheet engine with its strip solver (the bin-packing calculator, as the other strip
	/// solves take) and result collector, empty partner, selection
	/// and sort tables and an empty result list.
	/// </summary>
	public SingleSheetEngine()
	{
		// The sort key lists and collectedItems are not created here; SortPatterns and
		// RegisterResult assign them before use.
		this.stripSolver = new BinPackingCalculator();
		this.resultCollector = new ResultCollector();
		this.partnerIndex = new IntColumn();
		this.areaIndex = new IntKeyIndex();
		this.selectedItems = new IntColumn();
		this.resultList = new PatternList();
		this.sortOrder = new IntColumn();
	}
}
