/*
 * Keeps a running sum and count for each long key, so callers can add samples and later read each
 * key's mean. Add creates or updates an entry, GetAverage reads it, and MakeKey packs two ints
 * into one key.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting
{
    [ComVisible(false)]
    public sealed class RunningAverageTable
    {
        private struct Accumulator
        {
            public double Sum;

            public int Count;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Accumulator(double value)
            {
                Sum = value;
                // Starting at one keeps Average from dividing by zero for any stored entry.
                Count = 1;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public double Average()
            {
                return Sum / Count;
            }
        }

        private Dictionary<long, Accumulator> accumulators;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long MakeKey(int high, int low)
        {
            // The high int moves into the upper 32 bits and low is added, so high 1, low 2 gives
            // 4294967298, while a negative low borrows from the upper half.
            return ((long)high << 32) + low;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
            accumulators.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(long key, double value)
        {
            Accumulator accumulator;
            if (!accumulators.TryGetValue(key, out accumulator))
            {
                accumulators[key] = new Accumulator(value);
                return;
            }
            accumulator.Sum += value;
            accumulator.Count++;
            // Accumulator is a struct, so TryGetValue handed back a copy, and this write-back is
            // what keeps the update.
            accumulators[key] = accumulator;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetAverage(long key)
        {
            Accumulator accumulator;
            if (accumulators.TryGetValue(key, out accumulator))
            {
                return accumulator.Average();
            }
            // Returns -1.0 for any key not added since creation or the last Clear.
            return -1.0;
        }
    }
}
