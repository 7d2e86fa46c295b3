/*
 * Pairs an OptimizeBoardDto with a WorkOrderDto, so both come back in one object.
 */
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.OptimizeBoards
{
    public class OptimizeBoardWithNavigationPropertiesDto
    {
        public OptimizeBoardDto OptimizeBoard { get; set; }
        public WorkOrderDto WorkOrder { get; set; }

    }
}
