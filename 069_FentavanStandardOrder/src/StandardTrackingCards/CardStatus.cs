namespace Fentavan.StandardOrder.StandardTrackingCards;

/// <summary>
/// Tracking card lifecycle state; Scrapped is 4.
/// </summary>
public enum CardStatus
{
    /// <summary>
    /// 未开始
    /// </summary>
    NotStarted = 0,

    /// <summary>
    /// 进行中
    /// </summary>
    InProgress = 1,

    /// <summary>
    /// 暂停
    /// </summary>
    Paused = 2,

    /// <summary>
    /// 完成
    /// </summary>
    Completed = 3,

    /// <summary>
    /// 报废
    /// </summary>
    Scrapped = 4
}
