using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionBatchCapacityStatistics
{
    /// <summary>
    /// Paged and sorted query of batch capacity statistics, narrowed by order or batch when set.
    /// </summary>
    public class GetStandardProductionBatchCapacityStatisticsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public Guid? StandardProductionBatchId { get; set; }
    }
}
