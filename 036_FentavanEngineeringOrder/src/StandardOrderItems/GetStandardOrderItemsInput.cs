using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItems
{
    /// <summary>
    /// Paged and sorted query of standard order items.
    /// </summary>
    public class GetStandardOrderItemsInput : PagedAndSortedResultRequestDto
    {
    }
}
