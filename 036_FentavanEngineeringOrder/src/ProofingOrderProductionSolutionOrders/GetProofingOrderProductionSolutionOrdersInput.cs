using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders
{
    /// <summary>
    /// Paged and sorted query of proofing order production solution orders.
    /// </summary>
    public class GetProofingOrderProductionSolutionOrdersInput : PagedAndSortedResultRequestDto
    {
    }
}
