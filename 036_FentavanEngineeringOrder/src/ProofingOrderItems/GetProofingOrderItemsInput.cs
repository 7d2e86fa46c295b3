using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItems
{
    /// <summary>
    /// Paged and sorted query of proofing order items; OrderName is the order id the items belong to.
    /// </summary>
    public class GetProofingOrderItemsInput : PagedAndSortedResultRequestDto
    {
        public string OrderName { get; set; }
    }
}
