/*
 * Query input for listing solution capacity statistics. It takes paging and sorting from
 * PagedAndSortedResultRequestDto and adds optional criteria, with null meaning a criterion was not
 * given.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionSolutionCapacityStatistics
{
    public class GetStandardProductionSolutionCapacityStatisticsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OPCode { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Area, meters and quantity bounds are all decimal, so quantity bounds may hold fractions.
        /// </summary>
        public decimal? PartAreaMin { get; set; }
        public decimal? PartAreaMax { get; set; }
        public decimal? PartMetersMin { get; set; }
        public decimal? PartMetersMax { get; set; }
        public decimal? PartQtyMin { get; set; }
        public decimal? PartQtyMax { get; set; }
        /// <summary>
        /// Creation-date bounds, given as a nullable DateTime pair.
        /// </summary>
        public DateTime? SolutionCreateDateMin { get; set; }
        public DateTime? SolutionCreateDateMax { get; set; }
        public string SolutionNo { get; set; }

        public Guid? StandardProductionSolutionId { get; set; }

        public GetStandardProductionSolutionCapacityStatisticsInput()
        {

        }
    }
}
