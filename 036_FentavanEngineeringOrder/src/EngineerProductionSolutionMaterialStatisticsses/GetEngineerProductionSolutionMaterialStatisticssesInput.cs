using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses
{
    /// <summary>
    /// Paged and sorted query of engineer production solution material statisticsses.
    /// </summary>
    public class GetEngineerProductionSolutionMaterialStatisticssesInput : PagedAndSortedResultRequestDto
    {
    }
}
