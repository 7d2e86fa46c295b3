namespace Fentavan.StandardOrder.StandardWorkOrders;

/// <summary>
/// 工单优化状态
/// </summary>
public enum WorkOrderOptimizeStatus
{
    /// <summary>
    /// 未优化
    /// </summary>
    NotOptimized,

    /// <summary>
    /// 优化中
    /// </summary>
    Optimizing,

    /// <summary>
    /// 已优化
    /// </summary>
    Optimized,

    /// <summary>
    /// 优化失败
    /// </summary>
    OptimizationFailed
}
