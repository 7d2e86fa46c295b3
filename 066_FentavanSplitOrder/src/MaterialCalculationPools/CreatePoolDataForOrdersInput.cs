/*
 * Request to build material calculation pool data for a batch of orders: OrderIds lists the
 * orders, and the three enums set the source type, the entry mode and the calculation node.
 */
using Fentavan.SplitOrder.MaterialCalculations;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.MaterialCalculationPools
{
    public class CreatePoolDataForOrdersInput
    {
        public List<string> OrderIds { get; set; }
        public MaterialCalculationPoolsSourceType MaterialCalculationPoolsSourceType { get; set; }
        public EnterMaterialPoolMode enterMaterialPoolMode { get; set; }
        public CalculationNodeType CalculationNodeType { get; set; }
    }
}
