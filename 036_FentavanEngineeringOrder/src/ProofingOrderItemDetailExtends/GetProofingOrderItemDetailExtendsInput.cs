using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends
{
    /// <summary>
    /// Paged and sorted query of proofing order item detail extends.
    /// </summary>
    public class GetProofingOrderItemDetailExtendsInput : PagedAndSortedResultRequestDto
    {
    }
}
