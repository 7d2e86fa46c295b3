namespace Fentavan.StandardOrder.StandardWorkOrders;

/// <summary>
/// The values are implicit, 0 to 3, so inserting a member would shift the stored numbers.
/// </summary>
public enum StandardWorkOrderStatus
{
    /// <summary>
    /// 新建
    /// </summary>
    New,

    /// <summary>
    /// 进行中
    /// </summary>
    InProgress,

    /// <summary>
    /// 已完成
    /// </summary>
    Completed,

    /// <summary>
    /// 已取消
    /// </summary>
    Cancelled
}
