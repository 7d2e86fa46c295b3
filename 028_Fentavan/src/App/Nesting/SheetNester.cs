/*
 * Packs a list of lengths into groups against a capacity and holds helpers for moving pieces from
 * one group into later groups that still have room. SplitIntoGroups hands the input to a shuffle,
 * walks it once in the resulting order and scores the grouping it built. RedistributeGroup works
 * on single-entry Hashtables from BuildRemainders, each mapping a later group's free space, found
 * with Total, to that group. SortByRemainder keeps these tables in ascending order of free space,
 * and GetRemainder and GetGroup read them back.
 */
namespace App.Nesting
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    internal class SheetNester
    {
        /// <summary>
        /// Makes one greedy pass. A length that keeps the running sum below capacity joins the
        /// current group. One that overshoots closes the group and starts a new one. One that lands
        /// exactly on capacity joins the group and closes it. Example with capacity 10 and order
        /// [4, 6, 7]: 4 joins, then 4 + 6 equals 10, so [4, 6] closes, and 7 opens [7]. A length
        /// above capacity always ends up alone in its group.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<List<double>> SplitIntoGroups(List<double> lengths, double capacity)
        {
            List<List<double>> best = new List<List<double>>();
            double bestScore = 0;
            // The caller's own list object is passed, so the grouping follows whatever order it
            // holds after this call.
            Fentavan.DataCutritePartner.Util.CollectionUtils.Shuffle(lengths);
            List<List<double>> groups = new List<List<double>>();
            double currentSum = 0;
            List<double> current = new List<double>();
            foreach (double length in lengths)
            {
                if (currentSum + length < capacity)
                {
                    current.Add(length);
                    currentSum = currentSum + length;
                }
                else if (currentSum + length > capacity)
                {
                    currentSum = length;
                    if (current.Count > 0)
                    {
                        groups.Add(current);
                    }
                    current = new List<double>();
                    current.Add(length);
                }
                else
                {
                    current.Add(length);
                    // Resets to 0 because the group just filled exactly and the next group starts
                    // empty.
                    currentSum = 0;
                    groups.Add(current);
                    current = new List<double>();
                }
            }
            // Flushes the last open group. Every group added anywhere is non-empty, which keeps
            // group.Max() below from throwing.
            if (current.Count > 0)
            {
                groups.Add(current);
            }
            // The score is the sum of every group's total minus its largest piece. Example: [4, 6]
            // and [7] give 4 + 0 = 4. An empty input gives no groups, so an
            // empty list comes back.
            double score = groups.Sum(group => group.Sum() - group.Max());
            // Only one arrangement is built, so it is kept whenever its score is not below the
            // starting 0.
            if (bestScore <= score)
            {
                best = groups;
                bestScore = score;
            }
            return best;
        }

        /// <summary>
        /// Moves pieces of groups[index] into later groups, tightest fit first, growing those later
        /// lists in place, then appends what is left to result. Example with capacity 10 and groups
        /// [[3, 2], [6], [8]] at index 0: the free spaces sort as 2 for [8] and 4 for [6]. The 3
        /// skips 2 and goes to [6], leaving 1. The 2 then skips 1 and goes to [8]. An empty list is
        /// added to result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RedistributeGroup(List<List<double>> groups, List<List<double>> result, double capacity, int index)
        {
            var remainders = BuildRemainders(groups, capacity, index);
            List<double> group = groups[index];
            // The reversal is done in place, and walking from the end afterwards visits pieces in
            // their original order. Going backwards also lets RemoveAt drop the current piece
            // without shifting pieces not yet visited.
            group.Reverse();
            for (int itemIndex = group.Count() - 1; itemIndex >= 0; itemIndex--)
            {
                double length = group[itemIndex];
                // Slots run in ascending free space, so the first slot that fits is the tightest
                // fit.
                for (int slot = 0; slot < remainders.Count(); slot++)
                {
                    Hashtable entry = remainders[slot];
                    double remainder = GetRemainder(entry);
                    List<double> target = GetGroup(entry);
                    if (length <= remainder)
                    {
                        // Hashtable keys can't be changed, so the entry is rekeyed by removing the
                        // old free space and adding the reduced one. The entry stays single-keyed,
                        // and the re-sort below restores the order.
                        entry.Remove(remainder);
                        remainder = remainder - length;
                        target.Add(length);
                        entry.Add(remainder, target);
                        group.RemoveAt(itemIndex);
                        SortByRemainder(remainders);
                        break;
                    }
                    else
                        continue;
                }
            }
            result.Add(group);
        }

        /// <summary>
        /// Builds one single-entry table per group after index. A group already past capacity gets
        /// a negative key, and no positive piece fits it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static List<Hashtable> BuildRemainders(List<List<double>> groups, double capacity, int index)
        {
            List<Hashtable> remainders = new List<Hashtable>();
            for (int next = index + 1; next < groups.Count(); next++)
            {
                Hashtable entry = new Hashtable();
                entry.Add(capacity - Total(groups[next]), groups[next]);
                remainders.Add(entry);
            }
            SortByRemainder(remainders);
            return remainders;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SortByRemainder(List<Hashtable> remainders)
        {
            // Sorts ascending by free space. List.Sort is not stable, so tables with equal free
            // space may come out in either order.
            remainders.Sort((left, right) =>
            {
                if (GetRemainder(left) > GetRemainder(right))
                {
                    return 1;
                }
                else if (GetRemainder(left) == GetRemainder(right))
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            );
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double Total(List<double> values)
        {
            double total = 0;
            foreach (double value in values)
            {
                total += value;
            }
            return total;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static double GetRemainder(Hashtable entry)
        {
            double remainder = 0;
            foreach (DictionaryEntry item in entry)
            {
                if (remainder == 0)
                {
                    remainder = (double)item.Key;
                }
                else
                    continue;
            }
            return remainder;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static List<double> GetGroup(Hashtable entry)
        {
            List<double> group = new List<double>();
            foreach (DictionaryEntry item in entry)
            {
                group = (List<double>)item.Value;
                if (group != null)
                {
                    break;
                }
                else
                    continue;
            }
            return group;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static List<List<double>> RemoveZeros(List<List<double>> groups)
        {
            List<List<double>> result = new List<List<double>>();
            foreach (List<double> group in groups)
            {
                List<double> filtered = new List<double>();
                foreach (double value in group)
                {
                    if (value != 0)
                    {
                        filtered.Add(value);
                    }
                }
                if (filtered.Count() > 0)
                {
                    result.Add(filtered);
                }
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SheetNester()
        {
        }
    }
}
