/*
 * Query input for listing logs. ABP's PagedAndSortedResultRequestDto adds SkipCount,
 * MaxResultCount and Sorting.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillOptimizationLogs
{
    public class GetFillOptimizationLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// These filters are nullable, including the enum and the Min and Max utilization bounds,
        /// so null means no value was supplied.
        /// </summary>
        public OptimizeState? OptimizeState { get; set; }
        public string ExceptionMsg { get; set; }
        public float? UtilizationRateMin { get; set; }
        public float? UtilizationRateMax { get; set; }

    }
}
