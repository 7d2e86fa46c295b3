using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailInformations
{
    /// <summary>
    /// Paged and sorted query of proofing order item detail informations.
    /// </summary>
    public class GetProofingOrderItemDetailInformationsInput : PagedAndSortedResultRequestDto
    {
    }
}
