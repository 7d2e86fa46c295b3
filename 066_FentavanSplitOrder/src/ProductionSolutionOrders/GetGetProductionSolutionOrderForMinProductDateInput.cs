/*
 * Carries one config code and a list of order ids held as strings, and either may be null.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public class GetGetProductionSolutionOrderForMinProductDateInput
    {
        public string ConfigCode { get; set; }
        public List<string> OrderIds { get; set; }
    }
}
