using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// Paged query of orders with their batch creation data.
    /// </summary>
    public class GetOrderWithCreateBatchPropertiesInput : PagedAndSortedResultRequestDto
    {
    }
}
