/*
 * Pairs one material statistics row with a ProductionBatchDto so a caller gets both in one object.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss
{
    public class ProductionBatchMaterialStatisticsWithNavigationPropertiesDto
    {
        public ProductionBatchMaterialStatisticsDto ProductionBatchMaterialStatistics { get; set; }
        public ProductionBatchDto ProductionBatch { get; set; }
    }
}
