using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderExtends
{
    /// <summary>
    /// Paged and sorted query of proofing order extends.
    /// </summary>
    public class GetProofingOrderExtendsInput : PagedAndSortedResultRequestDto
    {
    }
}
