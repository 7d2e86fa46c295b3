using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// Input of comparing the material occupation of a set of orders with the warehouse.
    /// </summary>
    public class OccupationComparisonInput
    {
        public List<string> OrderIds { get; set; }
    }
}
