namespace Fentavan.ProductionScheduling.WorkOrders
{
    /// <summary>
    /// 工单优化类型
    /// </summary>
    public enum WorkOrderOptimizeType
    {
        /// <summary>
        /// 无优化
        /// </summary>
        NoOptimize = 0,
        /// <summary>
        /// 卡片优化
        /// </summary>
        CardRoute = 1,
        /// <summary>
        /// 排料优化
        /// </summary>
        Nesting = 2
    }
}
