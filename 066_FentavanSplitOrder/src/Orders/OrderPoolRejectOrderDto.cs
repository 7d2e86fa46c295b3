/*
 * Bundles a Guid Id, a full OrderUpdateDto payload and an IsAudited flag.
 */
using System;

namespace Fentavan.SplitOrder.Orders
{
    public class OrderPoolRejectOrderDto
    {
        public Guid Id { get; set; }

        public OrderUpdateDto OrderUpdateDto { get; set; }

        public bool IsAudited { get; set; }
    }

}
