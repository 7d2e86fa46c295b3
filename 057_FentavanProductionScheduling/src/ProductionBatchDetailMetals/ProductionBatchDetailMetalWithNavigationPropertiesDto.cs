using Fentavan.ProductionScheduling.ProductionBatchDetails;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailMetals
{
    /// <summary>
    /// A ProductionBatchDetailMetal row with its ProductionBatchDetail, as the list and navigation-
    /// property gets return it.
    /// </summary>
    public class ProductionBatchDetailMetalWithNavigationPropertiesDto
    {
        public ProductionBatchDetailMetalDto ProductionBatchDetailMetal { get; set; }
        public ProductionBatchDetailDto ProductionBatchDetail { get; set; }
    }
}
