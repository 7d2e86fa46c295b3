using System.Collections.Generic;
using System.Linq;

namespace Nesting.Merging
{
    /// <summary>
    /// Combinations of sizes that fill a length.
    /// </summary>
    internal static class SizeCombinations
    {
        /// <summary>
        /// At most this many combinations are returned, so a long list of sizes cannot blow up
        /// the layout search.
        /// </summary>
        private const int MaxCombinations = 100;

        /// <summary>
        /// The combinations of the given sizes (each used at most as often as it occurs in sizes)
        /// whose total is within limit and to which none of the sizes left over would still fit.
        /// Sizes are taken largest first, so the combinations come out with the largest sizes
        /// first and each combination lists its sizes in descending order. Sizes above limit
        /// take part in none. An empty result means not even the smallest size fits.
        /// </summary>
        internal static List<List<double>> FillingCombinations(double[] sizes, double limit)
        {
            List<List<double>> result = new List<List<double>>();
            // Distinct sizes, largest first, with how often each may be used.
            var counted = sizes.Where(s => s <= limit).GroupBy(s => s).OrderByDescending(g => g.Key)
                .Select(g => new KeyValuePair<double, int>(g.Key, g.Count())).ToList();
            if (counted.Count == 0)
            {
                return result;
            }
            Fill(counted, 0, limit, new List<double>(), result);
            return result;
        }

        private static void Fill(List<KeyValuePair<double, int>> counted, int index, double room, List<double> current, List<List<double>> result)
        {
            if (result.Count >= MaxCombinations)
            {
                return;
            }
            if (index == counted.Count)
            {
                // Keep only maximal combinations: no size with copies left fits the remaining room.
                if (current.Count > 0 && !CanAddAny(counted, current, room))
                {
                    result.Add(new List<double>(current));
                }
                return;
            }
            double size = counted[index].Key;
            int most = System.Math.Min(counted[index].Value, (int)System.Math.Floor(room / size + 1e-9));
            for (int n = most; n >= 0; n--)
            {
                for (int k = 0; k < n; k++)
                {
                    current.Add(size);
                }
                Fill(counted, index + 1, room - n * size, current, result);
                current.RemoveRange(current.Count - n, n);
                if (result.Count >= MaxCombinations)
                {
                    return;
                }
            }
        }

        private static bool CanAddAny(List<KeyValuePair<double, int>> counted, List<double> current, double room)
        {
            foreach (var entry in counted)
            {
                if (entry.Key <= room + 1e-9 && current.Count(v => v == entry.Key) < entry.Value)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
