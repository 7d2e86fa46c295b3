using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailEdges
{
    /// <summary>
    /// Paged and sorted query of proofing order item detail edges.
    /// </summary>
    public class GetProofingOrderItemDetailEdgesInput : PagedAndSortedResultRequestDto
    {
    }
}
