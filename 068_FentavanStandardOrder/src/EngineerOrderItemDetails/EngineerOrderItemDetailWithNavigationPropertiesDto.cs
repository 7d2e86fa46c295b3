/*
 * Pairs a detail DTO with an engineer order item DTO in one result; both properties are nullable.
 */
using Fentavan.StandardOrder.EngineerOrderItems;

namespace Fentavan.StandardOrder.EngineerOrderItemDetails
{
    public class EngineerOrderItemDetailWithNavigationPropertiesDto
    {
        public EngineerOrderItemDetailDto? EngineerOrderItemDetail { get; set; }
        public EngineerOrderItemDto? EngineerOrderItem { get; set; }
    }
}
