/*
 * Pairs one capacity statistic with the production batch it refers to, so both reach the caller in
 * a single object.
 */
using Fentavan.StandardOrder.StandardProductionBatches;

namespace Fentavan.StandardOrder.StandardProductionBatchCapacityStatistics
{
    /// <summary>
    /// A batch capacity statistic with its batch.
    /// </summary>
    public class StandardProductionBatchCapacityStatisticWithNavigationPropertiesDto
    {
        public StandardProductionBatchCapacityStatisticDto StandardProductionBatchCapacityStatistic { get; set; }
        public StandardProductionBatchDto StandardProductionBatch { get; set; }
    }
}
