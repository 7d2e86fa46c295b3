/*
 * Carries a plan number with a list of StandardWorkOrderDto; the list starts null.
 */
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardWorkOrders
{
    public class WorkOrderBatchForAppDto
    {
        public string PlanNo { get; set; }

        public List<StandardWorkOrderDto> StandardWorkOrderDtos { get; set; }
    }
}
