/*
 * Bundles a machine running time record with its work order so a caller gets both in one object;
 * either property may be null.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrders;

namespace Fentavan.EngineeringOrder.EngineerOptimizeMachineRunningTimes
{
    public class EngineerOptimizeMachineRunningTimeWithNavigationPropertiesDto
    {
        public EngineerOptimizeMachineRunningTimeDto EngineerOptimizeMachineRunningTime { get; set; }
        public EngineerWorkOrderDto EngineerWorkOrder { get; set; }
    }
}
