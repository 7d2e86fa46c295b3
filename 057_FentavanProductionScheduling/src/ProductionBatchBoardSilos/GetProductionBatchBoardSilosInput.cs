using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchBoardSilos
{
    /// <summary>
    /// Paged and sorted query of batch board silo rows, by plan, stack and processing type; a
    /// filter left null is not applied.
    /// </summary>
    public class GetProductionBatchBoardSilosInput : PagedAndSortedResultRequestDto
    {
        public string PlanNo { get; set; }
        public string StackID { get; set; }
        public ProcessingType? ProcessingType { get; set; }
    }
}
