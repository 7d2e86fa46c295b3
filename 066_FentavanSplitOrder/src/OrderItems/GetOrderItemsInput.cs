using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderItems
{
    /// <summary>
    /// Query of order items; OrderName is the order number.
    /// </summary>
    public class GetOrderItemsInput : PagedAndSortedResultRequestDto
    {
        public string OrderName { get; set; }
    }
}
