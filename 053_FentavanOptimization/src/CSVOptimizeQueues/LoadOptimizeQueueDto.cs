/*
 * Wraps the list of plan entries that a load request submits; the list is null when omitted.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.CSVOptimizeQueues
{
    public class LoadOptimizeQueueDto
    {
        public List<LoadOptimizeQueuePlanNoDto> PlanNoDtos { get; set; }
    }
}
