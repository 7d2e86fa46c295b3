/*
 * Carries the criteria for a paged, sorted fill queue list: text fields, a nullable priority range
 * and the two nullable status flags.
 */
using System;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OptimizeFillQueues
{
    public class GetOptimizeFillQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

        public string FileName { get; set; }

        public string CsvFilePath { get; set; }

        public int? PriorityMin { get; set; }
        public int? PriorityMax { get; set; }

        public string UpdateStatus { get; set; }

        public string ExceptionMsg { get; set; }

        public Boolean? IsFill { get; set; }

        public Boolean? IsOptimize { get; set; }

    }
}
