/*
 * Pairs one optimized part with its related engineer work order so both travel in a single
 * response.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrders;

namespace Fentavan.EngineeringOrder.EngineerOptimizeParts
{
    public class EngineerOptimizePartWithNavigationPropertiesDto
    {
        public EngineerOptimizePartDto EngineerOptimizePart { get; set; }

        public EngineerWorkOrderDto EngineerWorkOrder { get; set; }
    }
}
