using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.ProductionScheduling.ProductionBatchCapacityStatistics
{
    /// <summary>
    /// A ProductionBatchCapacityStatistic row with its ProductionBatch, as the list and navigation-
    /// property gets return it.
    /// </summary>
    public class ProductionBatchCapacityStatisticWithNavigationPropertiesDto
    {
        public ProductionBatchCapacityStatisticDto ProductionBatchCapacityStatistic { get; set; }
        public ProductionBatchDto ProductionBatch { get; set; }
    }
}
