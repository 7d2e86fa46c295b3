/*
 * Enumerates four scan kinds, valued zero to three in declaration order.
 */
namespace Fentavan.ProductionScheduling.WorkOrders
{
    public enum ScanType
    {
        WDUpi,
        WorkOrderNo,
        OrderId,
        PlanNo
    }
}
