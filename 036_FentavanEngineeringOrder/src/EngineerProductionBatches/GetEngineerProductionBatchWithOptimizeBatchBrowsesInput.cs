/*
 * Paged, sorted query input with two optional criteria: a match silo status and the flat silo
 * flag.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class GetEngineerProductionBatchWithOptimizeBatchBrowsesInput : PagedAndSortedResultRequestDto
    {
        public MatchSiloStatus? matchSiloStatus { get; set; }
   
        public bool? IsSendFlatSilo { get; set; }
    }
}
