using System.Collections.Generic;

namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// Query of the order item details of a set of orders, for the order pool and its production
    /// solutions.
    /// </summary>
    public class GetItemDetailsInput
    {
        public List<string> orderIds { get; set; }
        public bool IsCreateProductionSolution { get; set; }
    }
}
