using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    /// <summary>
    /// Paged and sorted query of standard order item detail transform dto list.
    /// </summary>
    public class GetStandardOrderItemDetailTransformDtoListInput : PagedAndSortedResultRequestDto
    {
    }
}
