/*
 * Pairs an OptimizePartDto with its related WorkOrderDto, returned together as one object.
 */
namespace Fentavan.ProductionScheduling.OptimizeParts
{
    using Fentavan.ProductionScheduling.WorkOrders;

    public class OptimizePartWithNavigationPropertiesDto
    {
        public OptimizePartDto OptimizePart { get; set; }

        public WorkOrderDto WorkOrder { get; set; }
    }
}
