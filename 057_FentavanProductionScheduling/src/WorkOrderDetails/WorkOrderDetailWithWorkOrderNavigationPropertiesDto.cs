/*
 * Pairs a WorkOrderDetailDto with a WorkOrderDto and, unlike the other navigation DTO, has no
 * MachineDto.
 */
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.WorkOrders;


namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
    public class WorkOrderDetailWithWorkOrderNavigationPropertiesDto
    {
        public WorkOrderDetailDto WorkOrderDetail { get; set; }
        public WorkOrderDto WorkOrder { get; set; }
    }
}
