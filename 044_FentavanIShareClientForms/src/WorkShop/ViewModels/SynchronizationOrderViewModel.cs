/*
 * Pairs an order Id with two enum values: its order status and its synchronization status.
 */
using Fentavan.SplitOrder.OrderStatuses;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class SynchronizationOrderViewModel
    {
        public string OrderId { get; set; }

        public OrderStatusEnum OrderStatusEnum { get; set; }

        public SynchronizationOrderStatus SynchronizationOrderStatus { get; set; }
    }
}
