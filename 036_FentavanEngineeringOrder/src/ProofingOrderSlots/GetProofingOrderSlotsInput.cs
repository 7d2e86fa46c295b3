using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderSlots
{
    /// <summary>
    /// Paged and sorted query of proofing order slots.
    /// </summary>
    public class GetProofingOrderSlotsInput : PagedAndSortedResultRequestDto
    {
    }
}
