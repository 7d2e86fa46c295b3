/*
 * Pairs one optimisation batch DTO with the DTO of its work order so a caller gets both in one
 * object; both properties stay null until assigned.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrders;

namespace Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses
{
    public class EngineerOptimizeBatchBrowseWithNavigationPropertiesDto
    {
        public EngineerOptimizeBatchBrowseDto EngineerOptimizeBatchBrowse { get; set; }
        public EngineerWorkOrderDto EngineerWorkOrder { get; set; }
        
    }
}
