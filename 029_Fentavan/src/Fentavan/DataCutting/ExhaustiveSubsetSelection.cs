/*
 * Chooses a subset of items by exhaustive search, keeping the best accepted combination as a uint
 * bit mask with one bit per item index and then writing it into selected. Search builds per-item
 * set and clear masks, then either recurses over every include/exclude choice or, when sizes holds
 * more than 12 entries, enumerates each half of the items separately and pairs the two halves in
 * CombineHalves. Both paths share currentMask, pieceCount and the best-result fields, and consult
 * the base class through IsAborted, IsAvailable, MarkItem, UnmarkItem and IsImprovement.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Fentavan.DataCutting;

#pragma warning disable CS1591

namespace Fentavan.DataCutting
{
	[ComVisible(false)]
	public sealed class ExhaustiveSubsetSelection : SubsetSelection
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SearchAll(int itemIndex, int total)
		{
			if (itemIndex < GetItemCount())
			{
				if (IsAborted())
				{
					return;
				}
				// The include step's bit is never cleared on the way back, so clearing it here
				// resets any bit left by an earlier sibling path.
				currentMask &= clearMasks[itemIndex];
				SearchAll(itemIndex + 1, total);
				// The exclude branch has already been explored. The include branch runs only if
				// IsAvailable permits the item, and MarkItem and UnmarkItem bracket that recursion.
				if (!IsAvailable(itemIndex))
				{
					return;
				}
				MarkItem(itemIndex);
				currentMask |= bitMasks[itemIndex];
				SearchAll(itemIndex + 1, total + sizes.Get(itemIndex));
				UnmarkItem(itemIndex);
				return;
			}
			if (!IsImprovement(total))
			{
				return;
			}
			filledSize = total;
			bestPieceCount = pieceCount;
			bestMask = currentMask;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeHalves()
		{
			// Rounds up, so 13 items give 7 here and the second half covers only 6 items.
			halfItemCount = GetItemCount() / 2;
			if (GetItemCount() % 2 != 0)
			{
				halfItemCount++;
			}
			// For 7 items this is 128 slots per half.
			halfCombinationCount = (int)Math.Pow(2.0, halfItemCount);
			firstHalfMasks = new uint[halfCombinationCount];
			secondHalfMasks = new uint[halfCombinationCount];
			firstHalfSums.SetSize(halfCombinationCount);
			secondHalfSums.SetSize(halfCombinationCount);
			firstHalfExtras.SetSize(halfCombinationCount);
			secondHalfExtras.SetSize(halfCombinationCount);
			// Zero-filled slots that no leaf overwrites behave as empty combinations (mask 0, sum
			// 0) during pairing.
			for (int i = 0; i < halfCombinationCount; i++)
			{
				firstHalfMasks[i] = 0u;
				secondHalfMasks[i] = 0u;
				firstHalfSums.Set(i, 0);
				secondHalfSums.Set(i, 0);
				firstHalfExtras.Set(i, 0);
				secondHalfExtras.Set(i, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EnumerateHalf(int itemIndex, int total)
		{
			if (itemIndex > lastItemIndex)
			{
				currentMasks[combinationIndex] = currentMask;
				currentSums.Set(combinationIndex, total);
				currentExtras.Set(combinationIndex, pieceCount);
				combinationIndex++;
				return;
			}
			if (IsAborted())
			{
				return;
			}
			currentMask &= clearMasks[itemIndex];
			EnumerateHalf(itemIndex + 1, total);
			if (!IsAvailable(itemIndex))
			{
				return;
			}
			MarkItem(itemIndex);
			currentMask |= bitMasks[itemIndex];
			EnumerateHalf(itemIndex + 1, total + sizes.Get(itemIndex));
			UnmarkItem(itemIndex);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SearchByHalves()
		{
			InitializeHalves();

			// The current* fields alias the half being filled, so EnumerateHalf writes into it
			// without knowing which half it is.
			currentMasks = firstHalfMasks;
			currentSums = firstHalfSums;
			currentExtras = firstHalfExtras;
			combinationIndex = 0;
			firstItemIndex = 0;
			lastItemIndex = halfItemCount - 1;
			// currentMask and pieceCount are reset before each half so one half's state never carries
			// into the other.
			currentMask = 0u;
			pieceCount = 0;
			EnumerateHalf(firstItemIndex, 0);

			currentMasks = secondHalfMasks;
			currentSums = secondHalfSums;
			currentExtras = secondHalfExtras;
			combinationIndex = 0;
			firstItemIndex = halfItemCount;
			lastItemIndex = GetItemCount() - 1;
			currentMask = 0u;
			pieceCount = 0;
			EnumerateHalf(firstItemIndex, 0);

			CombineHalves();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool AreMasksCompatible(uint firstMask, uint secondMask)
		{
			if (links == null)
			{
				return true;
			}
			links.UnmarkAll();
			uint bit = 1u;
			for (int i = 0; i < GetItemCount(); i++)
			{
				if ((firstMask & bit) > 0u)
				{
					links.Mark(i);
				}
				bit <<= 1;
			}
			bit = 1u;
			for (int j = 0; j < GetItemCount(); j++)
			{
				if ((secondMask & bit) > 0u && !links.IsAvailable(j))
				{
					return false;
				}
				bit <<= 1;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CombineHalves()
		{
			// Both order columns start as identity permutations and hold slot indices once sorted
			// by sum.
			IntColumn firstOrder = new IntColumn();
			IntColumn secondOrder = new IntColumn();
			firstOrder.SetSize(halfCombinationCount);
			secondOrder.SetSize(halfCombinationCount);
			for (int i = 0; i < halfCombinationCount; i++)
			{
				firstOrder.Set(i, i);
				secondOrder.Set(i, i);
			}
			firstHalfSums.SortIndexList(firstOrder, false);
			secondHalfSums.SortIndexList(secondOrder, false);

			// If both orders list larger sums first, over-capacity moves first down and
			// under-capacity moves second up. First sums 9,4,0 and second 6,2,0 with capacity 10
			// visit 9+0, 9+2, 4+2, then 4+6.
			int first = 0;
			int second = halfCombinationCount - 1;
			int matchStart = -1;
			while (first < halfCombinationCount && second >= 0)
			{
				int firstIndex = firstOrder.Get(first);
				int secondIndex = secondOrder.Get(second);
				int sum = firstHalfSums.Get(firstIndex) + secondHalfSums.Get(secondIndex);
				// pieceCount holds the pair's combined count while IsImprovement runs and is
				// copied to bestPieceCount on acceptance.
				pieceCount = firstHalfExtras.Get(firstIndex) + secondHalfExtras.Get(secondIndex);
				// A pair is recorded only when IsImprovement accepts the sum and the constraint check
				// passes. Because a later accepted pair overwrites an earlier one, IsImprovement must
				// reject anything that is not an improvement.
				if (IsImprovement(sum) && AreMasksCompatible(firstHalfMasks[firstIndex], secondHalfMasks[secondIndex]))
				{
					filledSize = sum;
					bestMask = firstHalfMasks[firstIndex] | secondHalfMasks[secondIndex];
					bestPieceCount = pieceCount;
				}
				// When the sum equals capacity, second keeps stepping down and matchStart remembers
				// where that run began. The next non-matching pair then advances first and rewinds
				// second, so each first entry is tried against every equal-sum partner.
				if (sum == capacity)
				{
					if (matchStart == -1)
					{
						matchStart = second;
					}
					second--;
				}
				else if (matchStart != -1)
				{
					first++;
					second = matchStart;
				}
				else if (sum > capacity)
				{
					first++;
				}
				else
				{
					second--;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Search()
		{
			bitMasks = new uint[GetItemCount()];
			clearMasks = new uint[GetItemCount()];
			for (int i = 0; i < GetItemCount(); i++)
			{
				bitMasks[i] = 1u << i;
				clearMasks[i] = ~bitMasks[i];
			}
			// If no candidate is accepted, bestMask stays zero and every bit in selected ends up
			// false.
			bestMask = 0u;
			// The threshold reads sizes.GetSize(), while the masks and loops use GetItemCount().
			if (sizes.GetSize() > 12)
			{
				SearchByHalves();
			}
			else
			{
				currentMask = 0u;
				SearchAll(0, 0);
			}
			// currentMask is reused as a walking single bit; bestMask 5 (binary 101) selects items
			// 0 and 2.
			currentMask = 1u;
			for (int j = 0; j < GetItemCount(); j++)
			{
				selected[j] = (bestMask & currentMask) != 0u;
				currentMask <<= 1;
			}
		}

		/// <summary>
		/// Entry i has only bit i set.
		/// </summary>
		private uint[] bitMasks;

		/// <summary>
		/// Entry i is the complement of bitMasks[i], used to clear that item's bit.
		/// </summary>
		private uint[] clearMasks;

		private uint bestMask;

		private uint currentMask;

		private uint[] firstHalfMasks;

		private uint[] secondHalfMasks;

		private IntColumn firstHalfSums;

		private IntColumn secondHalfSums;

		private IntColumn firstHalfExtras;

		private IntColumn secondHalfExtras;

		private int halfCombinationCount;

		private int halfItemCount;

		private int combinationIndex;

		private int firstItemIndex;

		private int lastItemIndex;

		/// <summary>
		/// Aliases the first or second half's mask array while that half is enumerated.
		/// </summary>
		private uint[] currentMasks;

		private IntColumn currentSums;

		private IntColumn currentExtras;
	}
}
