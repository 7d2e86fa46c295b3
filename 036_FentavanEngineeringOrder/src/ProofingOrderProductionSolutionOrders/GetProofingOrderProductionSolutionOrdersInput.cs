using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders
{
    /// <summary>
    /// Paged and sorted query of proofing production solution orders; a null order name applies no
    /// condition.
    /// </summary>
    public class GetProofingOrderProductionSolutionOrdersInput : PagedAndSortedResultRequestDto
    {
        public string OrderName { get; set; }
    }
}
