/*
 * Moves cutting patterns from larger stock boards onto strictly smaller boards of other groups, as
 * long as a pattern still fits once its leaf offcuts are trimmed, and then rebuilds the layout
 * set. Finish drives the whole run. It copies parts and the minimum rest from nestCalculator,
 * wires the size delegates into layoutCalculator, and has BuildGroups pair each group index with a
 * StockLayout and its remaining capacity. Groups are then visited from the highest index down, and
 * each offers its patterns to lower-indexed groups through MovePatterns, TryMovePattern and
 * TryFitPattern. The public fields must be assigned before Finish is called.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan;
using Sharpnest;

[ComVisible(false)]
public sealed class LayoutFinisher : PatternMeasurer
{
	public StockLayoutSet layouts;

	public IntColumn groupStarts;

	public IntColumn groupCounts;

	/// <summary>
	/// For each group index, how many more patterns that group can take: groupCounts minus the
	/// patterns already placed. Each move lowers the target's value and raises the source's value.
	/// </summary>
	private IntColumn remainingCounts = new IntColumn();

	public IntColumn groupLengths;

	public IntColumn groupWidths;

	public NestCalculator nestCalculator;

	/// <summary>
	/// Holds one StockLayout per group index, filled by BuildGroups, so groups[i] lines up with the
	/// i-th entry of every IntColumn.
	/// </summary>
	private List<StockLayout> groups = new List<StockLayout>();

	private CutTreeBuilder layoutCalculator = new CutTreeBuilder();

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateRemainingCounts()
	{
		remainingCounts.SetSize(groupCounts.GetSize());
		// Only indices named by some layout's group are written here, and the layout's group value
		// is used directly as the column index.
		foreach (StockLayout item in layouts.layouts)
		{
			int num = groupCounts.Get(item.group) - item.patterns.GetCount();
			remainingCounts.Set(item.group, num);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void BuildGroups()
	{
		remainingCounts.SetSize(groupCounts.GetSize());
		groups.Clear();
		for (int index = 0; index < groupCounts.GetSize(); index++)
		{
			int id = groupStarts.Get(index);
			StockLayout group = layouts.FindGroupLayout(index);
			// A group with no existing layout gets an empty one whose area is board length times
			// width, e.g. 2800 by 2070 gives 5796000.
			if (group == null)
			{
				double area = (double)groupLengths.Get(index) * (double)groupWidths.Get(index);
				group = new StockLayout(id, index, new PatternList(), area);
			}
			groups.Add(group);
			int remaining = groupCounts.Get(index) - group.patterns.GetCount();
			remainingCounts.Set(index, remaining);
		}
	}

	/// <summary>
	/// Returns true for null, and when the part and everything reachable through its same-length
	/// and child links are leaves; any non-leaf part makes the result false.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsAllWaste(SamePart part)
	{
		if (part == null)
		{
			return true;
		}
		if (!part.IsLeaf())
		{
			return false;
		}
		if (IsAllWaste(part.GetSameLengthPart()))
		{
			return IsAllWaste(part.GetChild());
		}
		return false;
	}

	/// <summary>
	/// Applies the leaf-only test to a node's parts and recursively to its next and cross subtrees,
	/// so a subtree passes only if it holds leaf parts alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsWasteOnly(CuttingPattern node)
	{
		if (node == null)
		{
			return true;
		}
		if (!IsAllWaste(node.parts))
		{
			return false;
		}
		if (!IsWasteOnly(node.GetNext()))
		{
			return false;
		}
		return IsWasteOnly(node.GetCross());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern CopyWithoutWaste(CuttingPattern source)
	{
		// A subtree holding only leaf parts collapses to null, so the copy keeps just the branches
		// with non-leaf parts.
		if (IsWasteOnly(source))
		{
			return null;
		}
		CuttingPattern fentavanGClass139 = new CuttingPattern
		{
			crosswise = source.crosswise,
			fixedX = source.fixedX,
			fixedY = source.fixedY,
			changed = source.changed
		};
		fentavanGClass139.SetNext(CopyWithoutWaste(source.GetNext()));
		fentavanGClass139.SetCross(CopyWithoutWaste(source.GetCross()));
		// The node's own part is copied through Clone rather than shared with the source.
		fentavanGClass139.parts = source.parts.Clone();
		return fentavanGClass139;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MeasurePattern(CuttingPattern pattern, out int length, out int width)
	{
		// Measuring the stripped copy gives the pattern's extent without offcut leaves, the
		// smallest board it could need; TryMovePattern uses this as a cheap rejection before
		// trimming.
		CuttingPattern copy = CopyWithoutWaste(pattern);
		CutTreeNode layout = layoutCalculator.Build(copy, false, 0, 0, 0);
		width = layoutCalculator.GetWidth(layout);
		length = layoutCalculator.GetHeight(layout);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsValidWasteSize(int size)
	{
		// A trimmed offcut must either vanish or stay at least the minimum size from GetMinimumRest;
		// sizes in between are rejected.
		return size == 0 || size >= GetMinimumRest();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SetWasteLength(SamePart part, int length)
	{
		if (part != null && part.IsLeaf())
		{
			((SamePartLeaf)part).SetLength(length);
			SetWasteLength(part.GetSameLengthPart(), length);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SetWasteWidth(SamePart part, int width)
	{
		if (part != null && part.IsLeaf())
		{
			((SamePartLeaf)part).SetWidth(width);
			SetWasteWidth(part.GetSameLengthPart(), width);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TrimWaste(CutTreeNode node, int maxLength, int maxWidth)
	{
		if (node == null)
		{
			return true;
		}
		if (node.pattern.parts.IsLeaf())
		{
			// Excess is how far the node's right and bottom edges run past the target board, and
			// only positive excess shrinks the leaf. Example: bottom 2100 against maxLength 2000
			// turns leaf length 300 into 200, which is accepted when GetMinimumRest is at most
			// 200.
			int excessWidth = node.GetRight() - maxWidth;
			int excessLength = node.GetBottom() - maxLength;
			SamePartLeaf waste = (SamePartLeaf)node.pattern.parts;
			if (excessLength > 0)
			{
				if (!IsValidWasteSize(waste.GetLength() - excessLength))
				{
					return false;
				}
				waste.SetLength(waste.GetLength() - excessLength);
				// The new length is pushed down the child's same-length leaf chain so those leaves
				// match it.
				SetWasteLength(waste.GetChild(), waste.GetLength());
			}
			if (excessWidth > 0)
			{
				if (!IsValidWasteSize(waste.GetWidth() - excessWidth))
				{
					return false;
				}
				waste.SetWidth(waste.GetWidth() - excessWidth);
				SetWasteWidth(waste.GetChild(), waste.GetWidth());
			}
		}
		// The walk covers beside and then below, and the first failure stops it with earlier nodes
		// already changed.
		if (!TrimWaste(node.beside, maxLength, maxWidth))
		{
			return false;
		}
		return TrimWaste(node.below, maxLength, maxWidth);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TryFitPattern(ref CuttingPattern pattern, int maxLength, int maxWidth, out double ratio)
	{
		ratio = 0.0;
		// Trimming edits this clone, so a failed fit leaves the caller's pattern untouched; on
		// success the ref is replaced by the trimmed copy.
		CuttingPattern candidate = pattern.CloneTree();
		CutTreeNode layout = layoutCalculator.Build(candidate, false, 0, 0, 0);
		if (!TrimWaste(layout, maxLength, maxWidth))
		{
			return false;
		}
		pattern = candidate;
		// Ratio is target board area over the pattern's GetPatternPartArea value, e.g. 6000000 over 5000000
		// gives 1.2.
		ratio = (double)maxLength * (double)maxWidth;
		ratio = ratio / GetPatternPartArea(pattern);
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RefreshSolution()
	{
		layouts.SortByFirstPart();
		foreach (StockLayout group in layouts.layouts)
		{
			layouts.RecountGroupLayout(nestCalculator, group);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TryMovePattern(PatternList source, PatternList target, int patternIndex, int maxLength, int maxWidth)
	{
		CuttingPattern pattern = source.GetItem(patternIndex);
		MeasurePattern(pattern, out int length, out int width);
		if (length > maxLength || width > maxWidth)
		{
			return false;
		}
		if (!TryFitPattern(ref pattern, maxLength, maxWidth, out double ratio))
		{
			return false;
		}
		// Adding before RemoveAt keeps patternIndex pointing at the pattern being moved.
		target.AddWithValue(pattern, ratio);
		source.RemoveAt(patternIndex);
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MovePatterns(PatternList source, PatternList target, int sourceIndex, int targetIndex)
	{
		// Walking backwards keeps RemoveAt from shifting patterns not yet visited, and the loop
		// ends once the target has no capacity left.
		for (int patternIndex = source.GetCount() - 1; patternIndex >= 0; patternIndex--)
		{
			if (remainingCounts.Get(targetIndex) <= 0)
			{
				return;
			}
			if (TryMovePattern(source, target, patternIndex, groupLengths.Get(targetIndex), groupWidths.Get(targetIndex)))
			{
				remainingCounts.Set(targetIndex, remainingCounts.Get(targetIndex) - 1);
				remainingCounts.Set(sourceIndex, remainingCounts.Get(sourceIndex) + 1);
			}
		}
	}

	/// <summary>
	/// Axis selector handed to layoutCalculator: alongLength true asks for length, false for width.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetPatternSize(CuttingPattern pattern, bool alongLength)
	{
		if (!alongLength)
		{
			return GetNodeWidth(pattern);
		}
		return GetNodeLength(pattern);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetPartSize(SamePart part, bool alongLength)
	{
		if (!alongLength)
		{
			return GetWidth(part);
		}
		return GetLength(part);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MoveToSmallerBoards(StockLayout group, int groupIndex)
	{
		int length = groupLengths.Get(groupIndex);
		int width = groupWidths.Get(groupIndex);
		for (int index = 0; index < groupIndex; index++)
		{
			StockLayout target = groups[index];
			// A target qualifies only if its board is strictly smaller, e.g. a 1200x800 source may
			// feed 1000x800 or 1200x600, but not 1200x800 or 1000x900.
			if ((length > groupLengths.Get(index) && width >= groupWidths.Get(index)) || (length == groupLengths.Get(index) && width > groupWidths.Get(index)))
			{
				MovePatterns(group.patterns, target.patterns, groupIndex, index);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Finish()
	{
		parts = nestCalculator.GetCalculator().parts;
		SetMinimumRest(nestCalculator.GetCalculator().minimumRest);
		// The delegates must be in place before BuildGroups and the moves, because every
		// layoutCalculator.Build call sizes nodes and parts through them.
		layoutCalculator.SizeProvider = new FentavanGDelegate1(GetPatternSize);
		layoutCalculator.Callback = new FentavanGDelegate0(GetPartSize);
		BuildGroups();
		// Descending order lets a group that has just received patterns pass them on to still
		// lower indices on its own turn.
		for (int index = groupCounts.GetSize() - 1; index >= 0; index--)
		{
			StockLayout group = groups[index];
			MoveToSmallerBoards(group, index);
		}
		// The layout set is rebuilt from groups, leaving out any group that ended with no
		// patterns.
		layouts.Clear();
		for (int index = groupCounts.GetSize() - 1; index >= 0; index--)
		{
			StockLayout group = groups[index];
			if (group.patterns.GetCount() > 0)
			{
				layouts.Add(group, false);
			}
		}
		RefreshSolution();
	}
}
