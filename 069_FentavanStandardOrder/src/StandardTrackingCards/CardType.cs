namespace Fentavan.StandardOrder.StandardTrackingCards;

/// <summary>
/// Normal cards are 0, quality supplement cards are 1.
/// </summary>
public enum CardType
{
    /// <summary>
    /// 正常卡
    /// </summary>
    Normal = 0,

    /// <summary>
    /// 品质补充卡
    /// </summary>
    QualitySupplement = 1
}
