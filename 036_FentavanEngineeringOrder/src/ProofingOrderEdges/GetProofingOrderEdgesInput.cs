using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderEdges
{
    /// <summary>
    /// Paged and sorted query of proofing order edges.
    /// </summary>
    public class GetProofingOrderEdgesInput : PagedAndSortedResultRequestDto
    {
    }
}
