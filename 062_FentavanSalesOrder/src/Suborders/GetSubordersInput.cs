using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Suborders
{
    /// <summary>
    /// Paged, sorted query of sub-orders.
    /// </summary>
    public class GetSubordersInput : PagedAndSortedResultRequestDto
    {
    }
}
