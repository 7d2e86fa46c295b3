/*
 * Pairs a remaining-material record with its linked work order so both return in one object.
 */
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.OptimizeRemainingMaterials
{
    public class OptimizeRemainingMaterialWithNavigationPropertiesDto
    {
        public OptimizeRemainingMaterialDto OptimizeRemainingMaterial { get; set; }
        public WorkOrderDto WorkOrder { get; set; }
    }
}
