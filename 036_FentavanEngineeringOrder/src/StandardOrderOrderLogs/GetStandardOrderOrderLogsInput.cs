using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderOrderLogs
{
    /// <summary>
    /// Paged and sorted query of standard order order logs.
    /// </summary>
    public class GetStandardOrderOrderLogsInput : PagedAndSortedResultRequestDto
    {
    }
}
