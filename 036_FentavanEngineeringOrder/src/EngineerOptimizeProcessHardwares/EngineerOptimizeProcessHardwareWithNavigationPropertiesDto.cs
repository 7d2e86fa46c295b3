/*
 * Pairs one hardware line with its related engineer work order so both travel in a single
 * response.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrders;

namespace Fentavan.EngineeringOrder.EngineerOptimizeProcessHardwares
{
    public class EngineerOptimizeProcessHardwareWithNavigationPropertiesDto
    {
        public EngineerOptimizeProcessHardwareDto EngineerOptimizeProcessHardware { get; set; }

        public EngineerWorkOrderDto EngineerWorkOrder { get; set; }
    }
}
