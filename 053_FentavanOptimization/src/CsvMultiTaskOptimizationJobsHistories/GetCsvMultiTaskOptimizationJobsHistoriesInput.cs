/*
 * Query for a paged, sorted list of job history entries. The ABP base class adds SkipCount,
 * MaxResultCount and Sorting. Each property below is a nullable criterion.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobsHistories
{
    public class GetCsvMultiTaskOptimizationJobsHistoriesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public double? BoardsUtilizationMin { get; set; }
        public double? BoardsUtilizationMax { get; set; }
        /// <summary>
        /// These count bounds are typed double, while OptimizationBoardCount and OffcutCount are
        /// int in the job history DTOs. So a bound such as 2.5 can be sent.
        /// </summary>
        public double? OptimizationBoardCountMin { get; set; }
        public double? OptimizationBoardCountMax { get; set; }
        public double? OptimizationBoardAreaProportionMin { get; set; }
        public double? OptimizationBoardAreaProportionMax { get; set; }
        public double? OffcutCountMin { get; set; }
        public double? OffcutCountMax { get; set; }
        public double? OffcutAreaProportionMin { get; set; }
        public double? OffcutAreaProportionMax { get; set; }
        /// <summary>
        /// As a bool?, IsRecommend has null as a third state beside true and false. The same holds
        /// for the nullable OptimizeState below.
        /// </summary>
        public bool? IsRecommend { get; set; }
        public string OptParams { get; set; }
        public string SawParams { get; set; }
        public OptimizeState? OptimizeState { get; set; }
        public string ErrorMsg { get; set; }
        /// <summary>
        /// Nullable Guid, so the parent-history criterion can be omitted entirely.
        /// </summary>
        public Guid? CsvMultiTaskOptimizationHistoryId { get; set; }
    }
}
