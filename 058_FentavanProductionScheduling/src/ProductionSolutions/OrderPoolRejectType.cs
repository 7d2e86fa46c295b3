/*
 * Order pool reject scope: production order, sales order, or both, with codes 0 to 2.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public enum OrderPoolRejectType
    {
        ProductionOrderReject = 0,
        SalesOrderReject = 1,
        ProductionOrderSalesOrderReject = 2
    }
}
