using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderPackages
{
    /// <summary>
    /// Paged and sorted query of proofing order packages; a null field applies no condition.
    /// </summary>
    public class GetProofingOrderPackagesInput : PagedAndSortedResultRequestDto
    {
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public bool? IsAutoPackage { get; set; }
    }
}
