using System.Collections.Generic;
using System.Linq;

namespace Nesting.Merging
{
    /// <summary>
    /// Grouping of values into bins of a fixed capacity.
    /// </summary>
    internal static class BinGrouping
    {
        /// <summary>
        /// First-fit decreasing: the values, largest first, each go into the first group whose
        /// total stays within capacity, or into a new group. Every value is placed exactly once
        /// (one larger than capacity gets a group of its own), so the groups are a partition of the
        /// input; within a group values keep the descending order.
        /// </summary>
        internal static List<List<double>> FirstFitDecreasing(List<double> values, double capacity)
        {
            List<List<double>> groups = new List<List<double>>();
            List<double> totals = new List<double>();
            foreach (double value in values.OrderByDescending(v => v))
            {
                int index = totals.FindIndex(total => total + value <= capacity);
                if (index < 0)
                {
                    groups.Add(new List<double> { value });
                    totals.Add(value);
                }
                else
                {
                    groups[index].Add(value);
                    totals[index] += value;
                }
            }
            return groups;
        }
    }
}
