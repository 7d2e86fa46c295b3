/*
 * Pairs one optimization material with its work order so both travel in a single response;
 * WorkOrder stays null unless set.
 */
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.OptimizeMaterials
{
    public class OptimizeMaterialWithNavigationPropertiesDto
    {
        public OptimizeMaterialDto OptimizeMaterial { get; set; }
        public WorkOrderDto WorkOrder { get; set; }
    }
}
