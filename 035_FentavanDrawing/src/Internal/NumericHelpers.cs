/*
 * Small numeric helpers with no shared state. They split integer lists into runs that rise by
 * exactly one, count the decimal digits of a ulong, map digit values to characters, combine
 * nullable values, and compare doubles within a scaled epsilon. Only GroupConsecutive changes its
 * argument, by sorting it in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Internal
{
    internal static class NumericHelpers
    {
        // Splits the numbers into runs of consecutive values
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<List<int>> GroupConsecutive(List<int> srcCoordinates, bool sortArray = true)
        {
            // A single-element input comes back wrapped as is, so the only group is the caller's
            // own list object. An empty input skips the loop and returns an empty list.
            if (srcCoordinates.Count == 1)
            {
                return new List<List<int>> { srcCoordinates };
            }

            if (sortArray)
            {
                // The sort is in place, so the caller's list is reordered. Runs are found only
                // between neighbours, so with sortArray false an unsorted list can split one run
                // into several.
                srcCoordinates.Sort((left, right) => left.CompareTo(right));
            }

            var groups = new List<List<int>>();
            var currentGroup = new List<int>();
            for (int i = 0; i < srcCoordinates.Count; i++)
            {
                // The second-to-last index also places the last element and ends the scan, because
                // the general step below reads i + 1. Example: [1, 2, 4] gives [[1, 2], [4]], and
                // [3, 4] gives [[3, 4]].
                if (i == srcCoordinates.Count - 2)
                {
                    currentGroup.Add(srcCoordinates[i]);
                    if (srcCoordinates[i + 1] - srcCoordinates[i] == 1)
                    {
                        currentGroup.Add(srcCoordinates[i + 1]);
                        groups.Add(currentGroup);
                        break;
                    }
                    groups.Add(currentGroup);
                    currentGroup = new List<int>();
                    currentGroup.Add(srcCoordinates[i + 1]);
                    groups.Add(currentGroup);
                    break;
                }

                currentGroup.Add(srcCoordinates[i]);
                // Any gap other than exactly one closes the current run, duplicates included: [5,
                // 5, 6] yields [[5], [5, 6]].
                if (srcCoordinates[i + 1] - srcCoordinates[i] != 1)
                {
                    groups.Add(currentGroup);
                    currentGroup = new List<int>();
                }
            }
            return groups;
        }

        // Number of decimal digits of the value
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CountDigits(ulong value)
        {
            // Splitting at 10^10 first shortens the chain of comparisons. Each threshold is the
            // smallest value with one more digit: 12345 returns 5, zero returns 1, and
            // ulong.MaxValue falls through to 20.
            if (value < 10000000000UL)
            {
                if (value < 10UL) return 1;
                if (value < 100UL) return 2;
                if (value < 1000UL) return 3;
                if (value < 10000UL) return 4;
                if (value < 100000UL) return 5;
                if (value < 1000000UL) return 6;
                if (value < 10000000UL) return 7;
                if (value < 100000000UL) return 8;
                if (value < 1000000000UL) return 9;
                return 10;
            }

            if (value < 100000000000UL) return 11;
            if (value < 1000000000000UL) return 12;
            if (value < 10000000000000UL) return 13;
            if (value < 100000000000000UL) return 14;
            if (value < 1000000000000000UL) return 15;
            if (value < 10000000000000000UL) return 16;
            if (value < 100000000000000000UL) return 17;
            if (value < 1000000000000000000UL) return 18;
            if (value < 10000000000000000000UL) return 19;
            return 20;
        }

        // Digit character, lower-case letters above 9
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static char ToDigitChar(int value)
        {
            if (value <= 9)
            {
                // 0 to 9 map to '0' to '9', and larger values continue from 'a', so 15 gives 'f'.
                return (char)('0' + value);
            }
            return (char)('a' + value - 10);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int? MinNullable(int? a, int? b)
        {
            // Null means "no value", so the other argument wins and two nulls give null.
            // MinNullable(null, 3) is 3. The MaxNullable overloads use the same rule.
            if (a == null)
            {
                return b;
            }
            if (b == null)
            {
                return a;
            }
            return Math.Min(a.GetValueOrDefault(), b.GetValueOrDefault());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int? MaxNullable(int? a, int? b)
        {
            if (a == null)
            {
                return b;
            }
            if (b == null)
            {
                return a;
            }
            return Math.Max(a.GetValueOrDefault(), b.GetValueOrDefault());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double? MaxNullable(double? a, double? b)
        {
            if (a == null)
            {
                return b;
            }
            if (b == null)
            {
                return a;
            }
            return Math.Max(a.GetValueOrDefault(), b.GetValueOrDefault());
        }

        // Compares two doubles with a tolerance relative to their size
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AreClose(double a, double b)
        {
            if (a == b)
            {
                return true;
            }
            // 2.220446049250313E-16 is the double machine epsilon, and the +10 keeps a floor near
            // zero. For a = 1 and b = 1 + 1e-15 the tolerance is 12ε ≈ 2.66e-15, so the pair
            // counts as close.
            double tolerance = (Math.Abs(a) + Math.Abs(b) + 10.0) * 2.220446049250313E-16;
            double difference = a - b;
            // Both bounds are strict, so a difference exactly equal to the tolerance is not close.
            return -tolerance < difference && tolerance > difference;
        }
    }
}
