namespace Fentavan.EngineeringOrder.Orders
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public enum ProofingOrderStatus
    {
        /// <summary>
        /// 已导入
        /// </summary>
        Imported = 1,
        /// <summary>
        /// 已同步订单
        /// </summary>
        SalesOrderSynced,
        /// <summary>
        /// 已审核
        /// </summary>
        Audited,
        /// <summary>
        /// 排产中
        /// </summary>
        Planing,
        /// <summary>
        /// 已排产
        /// </summary>
        Planned,
        /// <summary>
        /// 生产制作中
        /// </summary>
        Production,
        /// <summary>
        /// 已生产制作
        /// </summary>
        Produced,
        /// <summary>
        /// 包装中
        /// </summary>
        Packaging,
        /// <summary>
        /// 已包装完成
        /// </summary>
        Packaged,
        /// <summary>
        /// 入库中
        /// </summary>
        InStorage,
        /// <summary>
        /// 入库完成
        /// </summary>
        WarehousingCompleted,
        /// <summary>
        /// 出库中
        /// </summary>
        OutOfStocking,
        /// <summary>
        /// 已出库
        /// </summary>
        OutOfStock,
    }
}
