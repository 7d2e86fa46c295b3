using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderAssemblies
{
    /// <summary>
    /// Paged and sorted query of proofing order assemblies.
    /// </summary>
    public class GetProofingOrderAssembliesInput : PagedAndSortedResultRequestDto
    {
    }
}
