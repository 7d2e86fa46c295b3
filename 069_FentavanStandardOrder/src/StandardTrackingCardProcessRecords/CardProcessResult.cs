namespace Fentavan.StandardOrder.StandardTrackingCardProcessRecords;

/// <summary>
/// Scan and inspection result of a tracking card process record.
/// </summary>
public enum CardProcessResult
{
    /// <summary>
    /// 未开始
    /// </summary>
    NotStarted = 0,

    /// <summary>
    /// 扫描中
    /// </summary>
    Scanning = 1,

    /// <summary>
    /// 合格
    /// </summary>
    Passed = 2,

    /// <summary>
    /// 不合格
    /// </summary>
    Failed = 3,

    /// <summary>
    /// 返工
    /// </summary>
    Rework = 4,

    /// <summary>
    /// No result set yet: a new record's default.
    /// </summary>
    NotSet = 5,
}
