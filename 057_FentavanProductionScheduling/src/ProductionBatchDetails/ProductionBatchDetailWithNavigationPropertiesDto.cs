/*
 * Pairs one batch detail with a ProductionBatchDto so both can be returned together in one object.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.ProductionScheduling.ProductionBatchDetails
{
    public class ProductionBatchDetailWithNavigationPropertiesDto
    {
        public ProductionBatchDetailDto ProductionBatchDetail { get; set; }
        public ProductionBatchDto ProductionBatch { get; set; }
    }
}
