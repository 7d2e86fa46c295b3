using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    /// <summary>
    /// Paged and sorted query of standard order item detail transforms.
    /// </summary>
    public class GetStandardOrderItemDetailTransformsInput : PagedAndSortedResultRequestDto
    {
    }
}
