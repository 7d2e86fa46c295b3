/*
 * Describes a paged, sorted query over optimization log entries. The base class supplies the skip
 * count, page size and sort text. The fields here add a free-text filter, nullable Min/Max bounds
 * for utilization, end time and parts per minute, and per-field text or enum filters.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.CSVOptimizeLogs
{
    public class GetCSVOptimizeLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public float? BoardsUtilizationMin { get; set; }
        public float? BoardsUtilizationMax { get; set; }

        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }

        public string ExceptionMsg { get; set; }

        public float? GeneratePartPerMinMin { get; set; }
        public float? GeneratePartPerMinMax { get; set; }

        public string Handler { get; set; }

        public string ImportPartOptParams { get; set; }

        public string ImportPartSawParams { get; set; }

        public string IPAddress { get; set; }

        public OptimizationType? OptimizationType { get; set; }

        public string PlanNo { get; set; }

        public string UpdateStatus { get; set; }
    }
}
