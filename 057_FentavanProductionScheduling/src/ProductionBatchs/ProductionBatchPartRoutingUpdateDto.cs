/*
 * Identifies one order item detail of a batch by PlanNo and Guid, with routing strings and a
 * nullable rework flag.
 */
using System;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ProductionBatchPartRoutingUpdateDto
    {
        public string PlanNo { get; set; }
        public Guid orderItemDetailId { get; set; }

        public string routing { get; set; }
        public string RoutingSplit { get; set; }

        public bool? IsRework { get; set; }
    }
}
