/*
 * Wraps an optimized material record together with its work order so both travel in a single
 * result object.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrders;

namespace Fentavan.EngineeringOrder.EngineerOptimizeMaterials
{
    public class EngineerOptimizeMaterialWithNavigationPropertiesDto
    {
        public EngineerOptimizeMaterialDto EngineerOptimizeMaterial { get; set; }
        public EngineerWorkOrderDto EngineerWorkOrder { get; set; }
    }
}
