using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics
{
    /// <summary>
    /// Paged and sorted query of solution capacity statistics, by solution numbers or by the
    /// solutions' creation dates; a filter left null is not applied.
    /// </summary>
    public class GetProductionSolutionCapacityStatisticsInput : PagedAndSortedResultRequestDto
    {
        public List<string> SolutionNos { get; set; }
        public DateTime? SolutionCreateDateMin { get; set; }
        public DateTime? SolutionCreateDateMax { get; set; }
    }
}
