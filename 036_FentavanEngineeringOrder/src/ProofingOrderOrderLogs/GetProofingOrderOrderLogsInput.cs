using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderOrderLogs
{
    /// <summary>
    /// Paged and sorted query of proofing order order logs.
    /// </summary>
    public class GetProofingOrderOrderLogsInput : PagedAndSortedResultRequestDto
    {
    }
}
