/*
 * Outbound modes keyed by sales order, order, delivery order, package or bin.
 */
namespace Fentavan.Package.PackageInOutBounds
{
    public enum OutBoundModeType
    {
        SalesOrderId,
        OrderId,
        DeliveryOrderId,
        Package,
        /// <summary>
        /// 出库储位类型
        /// </summary>
        Bin,
    }
}
