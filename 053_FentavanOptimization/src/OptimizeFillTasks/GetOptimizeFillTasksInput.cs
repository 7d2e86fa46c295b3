/*
 * Carries the criteria for a paged, sorted fill task list: a free-text term and a plan number.
 */
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OptimizeFillTasks
{
    public class GetOptimizeFillTasksInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

    }
}
