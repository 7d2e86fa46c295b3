/*
 * Pairs one StandardWorkOrderDto with a list of detail DTOs; neither is initialized, so both start
 * null.
 */
using Fentavan.StandardOrder.StandardWorkOrderDetails;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardWorkOrders
{
    public class WorkOrderWithDetailsForAppDto
    {
        public StandardWorkOrderDto StandardWorkOrder { get; set; }

        public List<StandardWorkOrderDetailDto> StandardWorkOrderDetailDtos { get; set; }
    }
}
