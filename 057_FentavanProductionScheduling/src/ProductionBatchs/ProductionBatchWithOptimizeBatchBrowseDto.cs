/*
 * Pairs a production batch DTO with an optimize batch browse DTO so both can travel as one item;
 * each reference is null when not filled.
 */
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.ProductionBatchDetailMetals;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchDetails;
using Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ProductionBatchWithOptimizeBatchBrowseDto
    {
        public ProductionBatchDto ProductionBatch { get; set; }

        public OptimizeBatchBrowseDto OptimizeBatchBrowse { get; set; }
    }
}
