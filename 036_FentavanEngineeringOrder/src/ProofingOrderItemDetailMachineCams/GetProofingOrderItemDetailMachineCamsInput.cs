using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailMachineCams
{
    /// <summary>
    /// Paged and sorted query of proofing order item detail machine cams.
    /// </summary>
    public class GetProofingOrderItemDetailMachineCamsInput : PagedAndSortedResultRequestDto
    {
    }
}
