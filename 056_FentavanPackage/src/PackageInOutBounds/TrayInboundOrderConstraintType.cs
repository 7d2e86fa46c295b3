namespace Fentavan.Package.PackageInOutBounds
{
    /// <summary>
    /// 智能入库类型的栈板约束枚举
    /// 约束取值无任何约束
    /// 约束取值舍货单号码 约束公共储区类“盒规栈板区”
    /// 约束取值订单号码 约束公共储区类“盒规栈板区”
    /// </summary>
    public enum TrayInboundOrderConstraintType
    {
        /// <summary>
        /// 0 means no constraint, so an unset value has no constraint.
        /// </summary>
        NoSetting,

        SalesOrderId,

        OrderId,
    }
}
