/*
 * Solution detail reject scope, codes 0 to 2: consumer selection, one order, or all orders.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public enum RejectProductionSolutionDetailsStatus
    {
        RejectConsumerProductionSolutionDetailsSelect = 0,
        RejectSingleProductionSolutionOrder = 1,
        RejectAllproductionSolutionOrder = 2
    }    //驳回生产方案
}
