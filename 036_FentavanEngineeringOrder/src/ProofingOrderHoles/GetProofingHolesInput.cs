using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderHoles
{
    /// <summary>
    /// Paged and sorted query of proofing holes.
    /// </summary>
    public class GetProofingHolesInput : PagedAndSortedResultRequestDto
    {
    }
}
