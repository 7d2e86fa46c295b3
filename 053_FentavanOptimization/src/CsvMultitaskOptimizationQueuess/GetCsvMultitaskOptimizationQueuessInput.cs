/*
 * Query for a paged, sorted list of queue entries. The ABP base class supplies SkipCount,
 * MaxResultCount and Sorting, and each property below is a nullable criterion.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;

namespace Fentavan.Optimization.CsvMultitaskOptimizationQueuess
{
    public class GetCsvMultitaskOptimizationQueuessInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public string Parts { get; set; }
        public string Materials { get; set; }
        public string Boards { get; set; }
        public string IPAddress { get; set; }
        public string OptParams { get; set; }
        public string SawParams { get; set; }
        public OptimizeState? OptimizeState { get; set; }
        /// <summary>
        /// Nullable here, unlike the required Guid on the create and update DTOs, so the job
        /// criterion can be left out.
        /// </summary>
        public Guid? CsvMultitaskOptimizationJobsId { get; set; }
    }
}
