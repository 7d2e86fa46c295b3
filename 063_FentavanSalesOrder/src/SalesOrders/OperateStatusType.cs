namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// 操作状态
    /// </summary>
    public enum OperateStatusType
    {
        /// <summary>
        /// 操作转发
        /// </summary>
        Forward,

        /// <summary>
        /// 操作回转
        /// </summary>
        Backward,

        /// <summary>
        /// 创建订单
        /// </summary>
        Create,

        /// <summary>
        /// 完成订单
        /// </summary>
        Complete,

        /// <summary>
        /// 认领订单
        /// </summary>
        ClaimOrder,

        /// <summary>
        /// 取消认领订单
        /// </summary>
        CancelClaimOrder,

        /// <summary>
        /// 正在拆分订单
        /// </summary>
        SplitingOrder,

        /// <summary>
        /// 订单拆分完成
        /// </summary>
        SplitOrderComplete
    }
}
