using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderPackages
{
    /// <summary>
    /// Paged and sorted query of proofing order packages.
    /// </summary>
    public class GetProofingOrderPackagesInput : PagedAndSortedResultRequestDto
    {
    }
}
