/*
 * Pairs an optimize saw record with its linked work order in one object.
 */
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.OptimizeSaws
{
    public class OptimizeSawWithNavigationPropertiesDto
    {
        public OptimizeSawDto OptimizeSaw { get; set; }
        public WorkOrderDto WorkOrder { get; set; }
    }
}
