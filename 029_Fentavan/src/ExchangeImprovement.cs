/*
 * Improves a packing plan by exchange moves: for a group that is not full, it trades one of its
 * parts for a combination of parts from another group, so the group ends up closer to its
 * capacity. Per-group part lists are built from the base class's linked chains and sorted by piece
 * length. TryImprove calls FindBestFit, which runs the recursive SearchCombination on each
 * eligible group. ConsumeSwapCheck is polled throughout, and a false result stops the whole
 * search.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

[ComVisible(false)]
public sealed class ExchangeImprovement : TabuSearchImprovement
{
	private IntColumn candidateParts;

	private IntColumn bestParts;

	private IntColumn currentParts;

	private List<IntColumn> groupParts;

	/// <summary>
	/// Caps how many parts one combination may hold; SearchCombination recurses only while current
	/// is smaller than this.
	/// </summary>
	private int maxDepth;

	/// <summary>
	/// Refills a group's list by walking its linked chain: machineHeads holds the first part of each
	/// group, nextInMachine the next part, and -1 ends the chain.
	/// </summary>
	private void RebuildGroup(int group)
	{
		IntColumn parts = groupParts[group];
		parts.SetSize(0);
		int part = machineHeads[group];
		while (part != -1)
		{
			parts.Add(part);
			part = nextInMachine[part];
		}
		plan.GetPieceLengths().SortIndexList(parts, true);
	}

	private void RebuildAllGroups()
	{
		groupParts.Clear();
		for (int group = 0; group < plan.GetBinCount(); group++)
		{
			groupParts.Add(new IntColumn());
			RebuildGroup(group);
		}
	}

	private void SearchCombination(int group, int target, int tolerance, int sum, int startIndex, ref int bestSum, IntColumn current, IntColumn best)
	{
		int minimum = target - tolerance;
		IntColumn parts = groupParts[group];
		for (int index = startIndex; index < parts.GetSize(); index++)
		{
			int part = parts.Get(index);
			int newSum = sum + plan.GetPieceLengths().Get(part);
			// Parts are skipped rather than ending the loop, so later parts in the list are still
			// tried.
			if (newSum > target)
			{
				continue;
			}
			current.Add(part);
			bool accepted = tolerance == 0 ? newSum == target : tolerance > 0 && newSum > minimum;
			if (accepted && newSum > bestSum)
			{
				best.AssignFrom(current);
				bestSum = newSum;
			}
			if (current.GetSize() < maxDepth)
			{
				SearchCombination(group, target, tolerance, newSum, index + 1, ref bestSum, current, best);
			}
			// Pops the part just added, so current is back to its entry state before the next
			// sibling is tried.
			current.SetSize(current.GetSize() - 1);
			if (!ConsumeSwapCheck())
			{
				return;
			}
		}
	}

	private bool FindBestFit(int level, int space, int excludedGroup, int tolerance, IntColumn result, out int bestGroup, out int remaining)
	{
		bestGroup = -1;
		int bestSum = 0;
		currentParts.SetSize(0);
		result.SetSize(0);
		remaining = space;
		for (int group = 0; group < plan.GetBinCount(); group++)
		{
			if (group == excludedGroup)
			{
				continue;
			}
			int groupLevel = plan.GetBinUsedLengths().Get(group);
			int groupCapacity = plan.GetBinLengths().Get(group);
			if (groupLevel == groupCapacity)
			{
				continue;
			}
			// Full groups were skipped above, so only groups filled no higher than this group's
			// level are searched.
			if (groupLevel > level && groupLevel < groupCapacity)
			{
				continue;
			}
			int previousSum = bestSum;
			// bestSum carries across groups, so a group wins only if it beats every sum found so
			// far.
			SearchCombination(group, space, tolerance, 0, 0, ref bestSum, currentParts, result);
			if (bestSum > previousSum)
			{
				bestGroup = group;
				remaining = space - bestSum;
			}
			if (!ConsumeSwapCheck())
			{
				return false;
			}
		}
		return bestGroup != -1;
	}

	private bool TryImprove(bool exactFit)
	{
		for (int group = 0; group < plan.GetBinCount(); group++)
		{
			int level = plan.GetBinUsedLengths().Get(group);
			if (level >= plan.GetBinLengths().Get(group))
			{
				continue;
			}
			int free = plan.GetBinLengths().Get(group) - level;
			int bestRemaining = free;
			IntColumn parts = groupParts[group];
			bestParts.SetSize(0);
			int bestPart = -1;
			int bestGroup = -1;
			for (int index = parts.GetSize() - 1; index >= 0; index--)
			{
				int part = parts.Get(index);
				// Space is the free room plus the part given away: capacity 100, level 90 and a
				// part of 15 give 25.
				int space = free + plan.GetPieceLengths().Get(part);
				// In the non-exact case, tolerance equals free, so a combination must be longer
				// than the part it replaces.
				if (FindBestFit(level, space, group, exactFit ? 0 : free, candidateParts, out int otherGroup, out int remaining) && remaining < bestRemaining)
				{
					bestGroup = otherGroup;
					bestParts.AssignFrom(candidateParts);
					bestPart = part;
					bestRemaining = remaining;
				}
				if (!ConsumeSwapCheck())
				{
					return false;
				}
			}
			if (bestParts.GetSize() > 0)
			{
				// The first chosen part is swapped for bestPart, and the rest are moved into this
				// group.
				SwapParts(bestPart, bestParts.Get(0), group, bestGroup);
				for (int i = 1; i < bestParts.GetSize(); i++)
				{
					MovePart(bestParts.Get(i), bestGroup, group);
				}
				RebuildGroup(group);
				RebuildGroup(bestGroup);
				return true;
			}
		}
		return false;
	}

	protected override void BuildMachineLists()
	{
		base.BuildMachineLists();
		// The group lists come from the chains, so they are rebuilt after the base class builds
		// them.
		RebuildAllGroups();
	}

	protected override bool ImproveMostLoaded()
	{
		return TryImprove(false);
	}

	internal static bool hEYg1ewo0UCxITmjxg()
	{
		return true;
	}

	internal static bool Ten3Z5YRm85YvkID9T()
	{
		return false;
	}
}
