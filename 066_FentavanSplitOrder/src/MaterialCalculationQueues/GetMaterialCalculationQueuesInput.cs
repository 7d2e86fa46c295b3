/*
 * Query for a paged, sorted list of calculation queues. It filters by free text, MCNO and
 * OrderNos, and by the status and node enums, which are nullable and can be left unset.
 */
using Fentavan.SplitOrder.MaterialCalculations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationQueues
{
    public class GetMaterialCalculationQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MCNO { get; set; }

        public string OrderNos { get; set; }

        public CalculationStatus? CalculationStatus { get; set; }
        public CalculationNodeType? CalculationNode { get; set; }
    }
}
