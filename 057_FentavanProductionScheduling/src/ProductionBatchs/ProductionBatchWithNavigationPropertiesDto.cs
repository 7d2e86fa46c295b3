/*
 * Pairs one production batch DTO with a production solution DTO in a single result; either
 * reference stays null when it is not filled, and neither is validated here.
 */
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.ProductionBatchDetailMetals;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchDetails;
using Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ProductionBatchWithNavigationPropertiesDto
    {
        public ProductionBatchDto ProductionBatch { get; set; }

        public ProductionSolutionDto ProductionSolution { get; set; }
    }
}
