using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    /// <summary>
    /// Paged and sorted query of standard order item detail transform list.
    /// </summary>
    public class GetStandardOrderItemDetailTransformListInput : PagedAndSortedResultRequestDto
    {
    }
}
