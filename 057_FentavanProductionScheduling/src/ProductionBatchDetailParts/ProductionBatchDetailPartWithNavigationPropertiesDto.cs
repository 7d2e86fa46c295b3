using Fentavan.ProductionScheduling.ProductionBatchDetails;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailParts
{
    /// <summary>
    /// A ProductionBatchDetailPart row with its ProductionBatchDetail, as the list and navigation-
    /// property gets return it.
    /// </summary>
    public class ProductionBatchDetailPartWithNavigationPropertiesDto
    {
        public ProductionBatchDetailPartDto ProductionBatchDetailPart { get; set; }
        public ProductionBatchDetailDto ProductionBatchDetail { get; set; }
    }
}
