using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailMachineCams
{
    /// <summary>
    /// Paged and sorted query of standard order item detail machine cams.
    /// </summary>
    public class GetStandardOrderItemDetailMachineCamsInput : PagedAndSortedResultRequestDto
    {
    }
}
