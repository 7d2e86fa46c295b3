namespace Fentavan.StandardOrder.StandardProductionSolutions;

/// <summary>
/// Solution states. The numbers do not follow the order of the workflow: Reject is 2 while
/// Optimizing is 4.
/// </summary>
public enum StandardSolutionStatusType
{
    /// <summary>
    /// 已创建
    /// </summary>
    Create = 0,

    /// <summary>
    /// 已审核
    /// </summary>
    Audited = 1,

    /// <summary>
    /// 已驳回
    /// </summary>
    Reject = 2,

    /// <summary>
    /// 批次完成
    /// </summary>
    BatchComplet = 3,

    /// <summary>
    /// 优化中
    /// </summary>
    Optimizing = 4,

    /// <summary>
    /// 优化完成
    /// </summary>
    Optimized = 5,

    /// <summary>
    /// 生产完成
    /// </summary>
    ReleaseComplet = 6
}
