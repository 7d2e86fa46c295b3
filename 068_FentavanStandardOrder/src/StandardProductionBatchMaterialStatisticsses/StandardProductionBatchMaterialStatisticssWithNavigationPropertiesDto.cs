/*
 * Pairs one material statistics record with the production batch it refers to, so both travel in a
 * single result.
 */
using Fentavan.StandardOrder.StandardProductionBatches;

namespace Fentavan.StandardOrder.StandardProductionBatchMaterialStatisticsses
{
    public class StandardProductionBatchMaterialStatisticssWithNavigationPropertiesDto
    {
        public StandardProductionBatchMaterialStatisticssDto StandardProductionBatchMaterialStatisticss { get; set; }
        public StandardProductionBatchDto StandardProductionBatch { get; set; }
        
    }
}
