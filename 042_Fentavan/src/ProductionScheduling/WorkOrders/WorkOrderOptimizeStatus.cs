namespace Fentavan.ProductionScheduling.WorkOrders
{
    /// <summary>
    /// 工单的优化状态
    /// </summary>
    public enum WorkOrderOptimizeStatus
    {
        /// <summary>
        /// 未优化
        /// </summary>
        NotOptimized = 0,
        /// <summary>
        /// 优化成功
        /// </summary>
        OptimizeSuccee = 1,
        /// <summary>
        /// 优化失败
        /// </summary>
        OptimizeFailed = 2,
        /// <summary>
        /// 优化中
        /// </summary>
        Optimizing = 3
    }
}
