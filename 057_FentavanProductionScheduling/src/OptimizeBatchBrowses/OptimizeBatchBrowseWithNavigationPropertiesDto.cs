/*
 * Pairs an OptimizeBatchBrowseDto with a WorkOrderDto, returning both in one object.
 */
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.OptimizeBatchBrowses
{
    public class OptimizeBatchBrowseWithNavigationPropertiesDto
    {
        public OptimizeBatchBrowseDto OptimizeBatchBrowse { get; set; }
        public WorkOrderDto WorkOrder { get; set; }
        
    }
}
