/*
 * Pairs the create payload for one work order with its detail rows so that both travel in a single
 * request.
 */
using Fentavan.ProductionScheduling.WorkOrderDetails;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    public  class BatchCreateWorkOrderDto
    {
        public  WorkOrderCreateDto WorkOrderCreateDto { get; set; }

         public List<WorkOrderDetailDto> WorkOrderDetailDtos { get; set; }
    }
}
