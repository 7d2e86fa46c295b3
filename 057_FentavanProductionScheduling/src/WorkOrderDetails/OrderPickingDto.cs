/*
 * Pairs one OrderId with scanned and unscanned counts and a list of WorkOrderDetailDto rows; the
 * list stays null until assigned.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
   public  class OrderPickingDto
    {
        public  string OrderId { get; set; }
        public int Scanned { get; set; }

        public int UnScanned { get; set; }

        public List<WorkOrderDetailDto> workOrderDetailDtos { get; set; }
    }
}
