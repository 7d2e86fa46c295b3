/*
 * Pairs one remaining-material record with its related engineer work order so both travel in a
 * single response.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrders;

namespace Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials
{
    public class EngineerOptimizeRemainingMaterialWithNavigationPropertiesDto
    {
        public EngineerOptimizeRemainingMaterialDto EngineerOptimizeRemainingMaterial { get; set; }

        public EngineerWorkOrderDto EngineerWorkOrder { get; set; }
    }
}
