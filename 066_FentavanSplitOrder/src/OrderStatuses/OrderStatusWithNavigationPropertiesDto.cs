/*
 * Pairs an order status with its order, for results that return both together.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Entities;

namespace Fentavan.SplitOrder.OrderStatuses
{
    public class OrderStatusWithNavigationPropertiesDto
    {
        public OrderStatusDto OrderStatus { get; set; }

        public Orders.OrderDto Order { get; set; }
    }
}
