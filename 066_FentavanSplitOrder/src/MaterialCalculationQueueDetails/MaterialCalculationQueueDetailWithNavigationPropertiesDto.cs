/*
 * Pairs a calculation queue detail with the queue DTO it points to through
 * MaterialCalculationQueueId, so both can be returned in one object.
 */
using Fentavan.SplitOrder.MaterialCalculationQueues;

namespace Fentavan.SplitOrder.MaterialCalculationQueueDetails
{
    public class MaterialCalculationQueueDetailWithNavigationPropertiesDto
    {
        public MaterialCalculationQueueDetailDto MaterialCalculationQueueDetail { get; set; }
        public MaterialCalculationQueueDto MaterialCalculationQueue { get; set; }
    }
}
