namespace Fentavan.Package.PackageInOutBounds
{
    /// <summary>
    /// 入库校验类型
    /// os125 入库时的订单盘证校验设置。当未启用"按舍货单完工后才能打包入库“功能时才生效。在智能入库时，根据授权码/关联仓的”盘证检查“校验
    /// os145 舍货单完工的校验栈板不允许存放其他订单出来的包裹（订单完工并且发货的除外）。当启用本参数后，智能入库、托盘入库校验
    ///
    /// </summary>
    public enum WarehousingCheckType
    {
        /// <summary>
        /// 无设置 由于增加了另外两个参数ENUM是从0开始的，不在其中的会全部变为无设置。
        /// </summary>
        NoSetting,

        /// <summary>
        /// 舍货单号码
        /// </summary>
        SalesOrderId,

        /// <summary>
        /// 订单号码
        /// </summary>
        OrderId
    }
}
