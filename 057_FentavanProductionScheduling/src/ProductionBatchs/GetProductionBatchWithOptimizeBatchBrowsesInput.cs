/*
 * Paged and sorted query input that inherits skip count, max result count and sorting from the ABP
 * base class. It adds nullable matchSiloStatus and IsSendFlatSilo filters, so either can be left
 * unset.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class GetProductionBatchWithOptimizeBatchBrowsesInput : PagedAndSortedResultRequestDto
    {
        public  MatchSiloStatus? matchSiloStatus { get; set; }
        public bool? IsSendFlatSilo { get; set; }
    }
}
