using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchCapacityStatistics
{
    /// <summary>
    /// Paged and sorted query of batch capacity statistics.
    /// </summary>
    public class GetProductionBatchCapacityStatisticsInput : PagedAndSortedResultRequestDto
    {
    }
}
