using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderStatuss
{
    /// <summary>
    /// Paged and sorted query of proofing order statuss.
    /// </summary>
    public class GetProofingOrderStatussInput : PagedAndSortedResultRequestDto
    {
    }
}
