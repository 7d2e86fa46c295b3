/*
 * Pairs one batch detail DTO with the DTO of its related batch, so a single result carries both.
 */
using Fentavan.StandardOrder.StandardProductionBatches;

namespace Fentavan.StandardOrder.StandardProductionBatchDetails
{
    public class StandardProductionBatchDetailWithNavigationPropertiesDto
    {
        public StandardProductionBatchDetailDto StandardProductionBatchDetail { get; set; }
        public StandardProductionBatchDto StandardProductionBatch { get; set; }
    }
}
