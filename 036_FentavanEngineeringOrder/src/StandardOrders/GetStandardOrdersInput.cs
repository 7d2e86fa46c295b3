using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrders
{
    /// <summary>
    /// Paged and sorted query of standard orders.
    /// </summary>
    public class GetStandardOrdersInput : PagedAndSortedResultRequestDto
    {
    }
}
