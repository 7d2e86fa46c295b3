using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// Paged and sorted query of proofing order item detail with propertie.
    /// </summary>
    public class GetProofingOrderItemDetailWithPropertieInput : PagedAndSortedResultRequestDto
    {
    }
}
