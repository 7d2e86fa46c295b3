using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends
{
    /// <summary>
    /// Paged and sorted query of proofing order item detail extensions; Discriminator selects the
    /// kind of detail (AssemblyEntity, MetalPartEntity).
    /// </summary>
    public class GetProofingOrderItemDetailExtendsInput : PagedAndSortedResultRequestDto
    {
        public string OrderId { get; set; }
        public string Discriminator { get; set; }
    }
}
