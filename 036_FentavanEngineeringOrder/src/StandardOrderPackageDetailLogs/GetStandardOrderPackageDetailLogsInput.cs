using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderPackageDetailLogs
{
    /// <summary>
    /// Paged and sorted query of standard order package detail logs.
    /// </summary>
    public class GetStandardOrderPackageDetailLogsInput : PagedAndSortedResultRequestDto
    {
    }
}
