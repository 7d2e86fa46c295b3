using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItems
{
    /// <summary>
    /// Paged and sorted query of proofing order items.
    /// </summary>
    public class GetProofingOrderItemsInput : PagedAndSortedResultRequestDto
    {
    }
}
