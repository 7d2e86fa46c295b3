/*
 * Bundles a WorkOrderDetailDto with a WorkOrderDto and a MachineDto; each reference stays null
 * until assigned.
 */
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.WorkOrders;


namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
    public class WorkOrderDetailWithNavigationPropertiesDto
    {
        public WorkOrderDetailDto WorkOrderDetail { get; set; }
        public WorkOrderDto WorkOrder { get; set; }
        public MachineDto Machine { get; set; }
    }
}
