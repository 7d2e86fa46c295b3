/*
 * Carries the list of order id strings for a material comparison request.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders
{
    public class CalculationOrdersMaterialComparisonBaseMaterielAsyncInput
    {

        public List<string> OrderIds { get; set; }

    }
}
