/*
 * Pairs an optimized board DTO with the DTO of its work order, so one result object returns both.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrders;

namespace Fentavan.EngineeringOrder.EngineerOptimizeBoards
{
    public class EngineerOptimizeBoardWithNavigationPropertiesDto
    {
        public EngineerOptimizeBoardDto EngineerOptimizeBoard { get; set; }
        public EngineerWorkOrderDto EngineerWorkOrder { get; set; }
    }
}
