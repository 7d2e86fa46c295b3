/*
 * Groups a plan number with work-order updates keyed by Guid and a list of optimize-queue create
 * requests in one object.
 */
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.WorkOrders;
using System;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class CreateWorkOrderOptimizeQueueInput
    {
        public string PlanNo { get; set; }
        /// <summary>
        /// Keyed by Guid, so it holds at most one update per work-order key.
        /// </summary>
        public Dictionary<Guid, WorkOrderUpdateDto> WorkOrderUpdateDtos { get; set; }
        public List<OptimizeQueueCreateDto> OptimizeQueueCreateDto { get; set; }
    }
}
