/*
 * Carries a sales order Guid, a reject type string and a client flag.
 */
using System;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.Orders.Etos
{
    public class RejectFactoryOrderStatusEto
    {
        public Guid SalesOrderId { get; set; }

        public string RejctType { get; set; }

        public bool IsClient { get; set; }
    }
}
