using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchCapacityStatistics
{
    /// <summary>
    /// Paged and sorted query of engineer production batch capacity statistics.
    /// </summary>
    public class GetEngineerProductionBatchCapacityStatisticsInput : PagedAndSortedResultRequestDto
    {
    }
}
