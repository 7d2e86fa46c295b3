using System.Collections.Generic;

namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// Order item details to create, update or delete in one call.
    /// </summary>
    public class CreateOrderItemDetailsInput
    {
        public List<OrderItemDetailDto> OrderItemDetailDtos { get; set; }
    }
}
