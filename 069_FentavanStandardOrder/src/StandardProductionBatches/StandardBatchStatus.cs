namespace Fentavan.StandardOrder.StandardProductionBatches;

/// <summary>
/// Batch states. BatchComplet is 3, the same number as BatchComplet in StandardSolutionStatusType,
/// but Reject is 4 here and 2 there.
/// </summary>
public enum StandardBatchStatus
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
    /// 处理中
    /// </summary>
    processing = 2,

    /// <summary>
    /// 批次完成
    /// </summary>
    BatchComplet = 3,

    /// <summary>
    /// 已驳回
    /// </summary>
    Reject = 4
}
