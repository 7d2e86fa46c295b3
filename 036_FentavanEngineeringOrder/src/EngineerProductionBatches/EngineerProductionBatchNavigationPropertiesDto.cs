/*
 * Bundles a production batch with one work order and one work order detail DTO, each as its own
 * property.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;
using Fentavan.EngineeringOrder.EngineerWorkOrders;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerProductionBatchNavigationPropertiesDto
    {
        public EngineerProductionBatchDto EngineerProductionBatch { get; set; }
        public EngineerWorkOrderDto EngineerWorkOrder { get; set; }
        public EngineerWorkOrderDetailDto EngineerWorkOrderDetail { get; set; }
    }
}
