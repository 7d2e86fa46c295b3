/*
 * Query input for capacity statistics: paging and sorting from the base class, a free-text term,
 * decimal ranges for part area, meters and quantity, a solution creation date range and solution
 * criteria.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics
{
    public class GetEngineerProductionSolutionCapacityStatisticsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OPCode { get; set; }
        public string OPName { get; set; }
        public string OrderId { get; set; }
        public decimal? PartAreaMin { get; set; }
        public decimal? PartAreaMax { get; set; }
        public decimal? PartMetersMin { get; set; }
        public decimal? PartMetersMax { get; set; }
        public decimal? PartQtyMin { get; set; }
        public decimal? PartQtyMax { get; set; }
        public DateTime? SolutionCreateDateMin { get; set; }
        public DateTime? SolutionCreateDateMax { get; set; }

        /// <summary>
        /// SolutionNo holds one number while SolutionNos holds a list, and either may be null.
        /// </summary>
        public string SolutionNo { get; set; }
        public Guid? EngineerProductionSolutionId { get; set; }

        public List<string> SolutionNos { get; set; }
    }
}
