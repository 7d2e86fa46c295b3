using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// Paged and sorted query of engineer package in out bounds.
    /// </summary>
    public class GetEngineerPackageInOutBoundsInput : PagedAndSortedResultRequestDto
    {
    }
}
