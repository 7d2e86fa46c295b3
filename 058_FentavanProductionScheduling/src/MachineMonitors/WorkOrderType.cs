/*
 * Work order kinds with codes 0 to 2, with unknown as the last value.
 */
namespace Fentavan.ProductionScheduling.MachineMonitors
{
    public enum WorkOrderType
    {
        WorkOrder = 0,
        EngineeringOrder = 1,
        unknown = 2,
    }
}
