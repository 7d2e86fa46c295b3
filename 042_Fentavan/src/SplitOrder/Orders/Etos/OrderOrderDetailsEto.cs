/*
 * Names an order, a solution code and chosen item detail ids, with a flag for creating a
 * production solution.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders.Etos
{
    /// <summary>
    /// Marked Serializable so serializers that need the attribute can handle it.
    /// </summary>
    [Serializable]
    public class OrderOrderDetailsEto
    {
        public string OrderId { get; set; }
        public string SolutionCode { get; set; }
        public bool IsCreateProductionsolution { get; set; }
        public List<Guid> OrderItemDetailIds { get; set; }
    }
}
