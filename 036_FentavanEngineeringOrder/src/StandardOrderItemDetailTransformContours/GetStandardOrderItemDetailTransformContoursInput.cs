using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours
{
    /// <summary>
    /// Paged and sorted query of standard order item detail transform contours.
    /// </summary>
    public class GetStandardOrderItemDetailTransformContoursInput : PagedAndSortedResultRequestDto
    {
    }
}
