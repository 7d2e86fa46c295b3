/*
 * Pairs one OptimizeProcessHardwareDto with its related WorkOrderDto so both reach the caller as
 * one object.
 */
namespace Fentavan.ProductionScheduling.OptimizeProcessHardwares
{
    using Fentavan.ProductionScheduling.WorkOrders;

    public class OptimizeProcessHardwareWithNavigationPropertiesDto
    {
        public OptimizeProcessHardwareDto OptimizeProcessHardware { get; set; }

        public WorkOrderDto WorkOrder { get; set; }
    }
}
