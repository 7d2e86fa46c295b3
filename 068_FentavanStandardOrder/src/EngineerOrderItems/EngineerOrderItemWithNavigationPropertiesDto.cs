using Fentavan.StandardOrder.EngineerOrders;

namespace Fentavan.StandardOrder.EngineerOrderItems
{
    /// <summary>
    /// An engineer order item with its engineer order, as the list and navigation gets return it.
    /// </summary>
    public class EngineerOrderItemWithNavigationPropertiesDto
    {
        public EngineerOrderItemDto EngineerOrderItem { get; set; }
        public EngineerOrderDto EngineerOrder { get; set; }
    }
}
