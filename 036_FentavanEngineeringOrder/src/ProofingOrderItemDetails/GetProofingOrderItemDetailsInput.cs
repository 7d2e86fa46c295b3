using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// Paged and sorted query of proofing order item details; a null field applies no condition.
    /// </summary>
    public class GetProofingOrderItemDetailsInput : PagedAndSortedResultRequestDto
    {
        public string OrderId { get; set; }
        public string Barcode { get; set; }
        public string Discriminator { get; set; }
    }
}
