/*
 * Groups one batch with its related operation, work order and work order detail DTOs in one
 * object; any of the four references stays null when it is not filled.
 */
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ProductionBatchNavigationPropertiesDto
    {
        public OperationDto Operation { get; set; }

        public ProductionBatchDto ProductionBatch { get; set; }

        public WorkOrderDto WorkOrder { get; set; }

        public WorkOrderDetailDto WorkOrderDetail { get; set; }


    }
}
