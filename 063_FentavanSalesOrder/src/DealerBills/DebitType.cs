namespace Fentavan.SalesOrder.DealerBills
{
    /// <summary>
    /// 款项类型
    /// </summary>
    public enum DebitType
    {
        /// <summary>
        /// 减少
        /// </summary>
        Reduce = 0,
        /// <summary>
        /// 增加
        /// </summary>
        Increase = 1,
        /// <summary>
        /// 退款
        /// </summary>
        Refund =2,

        /// <summary>
        /// 预减
        /// </summary>
        PreReduce = 3,
        /// <summary>
        /// 解除预减
        /// </summary>
        ReleaseReduce = 4
    }
}
