/*
 * Holds optional lookup criteria for order item details: free text, one order id or a list of ids,
 * a solution config code, and two nullable solution fields.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.OrderItemDetails
{
    public class GetOrderItemDetailWithOrderPropertiesInput
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public List<string> OrderIds { get; set; }
        public string SolutionConfigCode { get; set; }
        public bool? IsCreateProductionSolution { get; set; }
        public System.Guid? ProductionSolutionConfigId { get; set; }
    }
}
