/*
 * Query input for listing queued items, with SkipCount, MaxResultCount and Sorting inherited from
 * PagedAndSortedResultRequestDto.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;

namespace Fentavan.Optimization.FillOptimizationQueues
{
    public class GetFillOptimizationQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// FileData is also a filter value here and has no length limit. A null filter means none
        /// was supplied.
        /// </summary>
        public string FileData { get; set; }
        public OptimizeState? OptimizeState { get; set; }

        public string ExcetpionMsg { get; set; }
        /// <summary>
        /// UtilizationRateMin and UtilizationRateMax are separate nullable bounds, so either end
        /// can be left open.
        /// </summary>
        public float? UtilizationRateMin { get; set; }
        public float? UtilizationRateMax { get; set; }
    }
}
