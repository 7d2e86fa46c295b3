namespace Fentavan.Package.PackageInOutBounds
{
    /// <summary>
    /// 智能入库类型
    /// SO-舍货单上架
    /// GD-订单上架
    /// GI-包裹上架
    /// </summary>
    public enum InBoundModeType
    {
        /// <summary>
        /// 0 is sales order, 1 order, 2 package; the order must stay fixed.
        /// </summary>
        SalesOrderId,

        OrderId,

        Package
    }
}
