/*
 * Pairs a production batch with an optimize batch browse DTO, one per property, so both are
 * returned together.
 */
using Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerProductionBatchWithOptimizeBatchBrowseDto
    {
        public EngineerProductionBatchDto EngineerProductionBatch { get; set; }
        public EngineerOptimizeBatchBrowseDto EngineerOptimizeBatchBrowse { get; set; }
    }
}
