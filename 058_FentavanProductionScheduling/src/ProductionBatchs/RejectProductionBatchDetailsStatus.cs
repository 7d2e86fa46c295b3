/*
 * Batch reject scope: one order (0) or all orders (1).
 */
namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public enum RejectProductionBatchDetailsStatus
    {
        RejectSingleProductionBatchOrder = 0,
        RejectAllProductionBatchOrder = 1
    }
}
