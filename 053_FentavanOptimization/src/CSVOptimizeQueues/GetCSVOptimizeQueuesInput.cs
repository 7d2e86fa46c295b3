/*
 * Collects the query for listing queue entries. Paging and sorting come from
 * PagedAndSortedResultRequestDto, and the remaining properties are optional filters that stay null
 * when unset.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeQueues
{
    public class GetCSVOptimizeQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CuttingRule { get; set; }
        public string ExceptionMsg { get; set; }
        public string ImportPartOptParams { get; set; }
        public string ImportPartSawParams { get; set; }
        public string IpAddress { get; set; }
        /// <summary>
        /// The enum filters are nullable so they can be left unset, unlike the non-nullable enums
        /// on the create and update inputs.
        /// </summary>
        public OptimizationType? OptimizationType { get; set; }
        public OptimizeStatus? OptimizeStatus { get; set; }
        public string PlanNo { get; set; }
        /// <summary>
        /// StartTime and UpdateTime are filtered by independent Min and Max bounds, and Priority
        /// has no filter here.
        /// </summary>
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public string UpdateStatus { get; set; }
        public DateTime? UpdateTimeMin { get; set; }
        public DateTime? UpdateTimeMax { get; set; }
    }
}
