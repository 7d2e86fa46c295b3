using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// Paged and sorted query of proofing order item details.
    /// </summary>
    public class GetProofingOrderItemDetailsInput : PagedAndSortedResultRequestDto
    {
    }
}
