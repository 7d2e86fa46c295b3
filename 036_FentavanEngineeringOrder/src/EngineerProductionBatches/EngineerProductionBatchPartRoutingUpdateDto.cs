/*
 * Input for changing the routing of one order item detail within a plan, together with a split
 * mode.
 */
using System;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerProductionBatchPartRoutingUpdateDto
    {
        public EngineerProductionBatchPartRoutingUpdateDto()
        {

        }
        public string PlanNo { get; set; }
        public Guid  orderItemDetailId { get; set; }
        public string routing { get; set; }
        public string RoutingSplit { get; set; }
    }
}
