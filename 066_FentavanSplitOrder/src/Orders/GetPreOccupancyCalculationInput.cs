using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// Input of the pre-occupancy (material reservation) calculation of a set of orders.
    /// </summary>
    public class GetPreOccupancyCalculationInput
    {
        public List<string> OrderIds { get; set; }
        public bool IsCutRiteModel { get; set; }
        public bool IsThrowError { get; set; }
    }
}
