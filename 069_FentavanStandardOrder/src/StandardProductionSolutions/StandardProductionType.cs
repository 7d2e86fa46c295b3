namespace Fentavan.StandardOrder.StandardProductionSolutions;

/// <summary>
/// Values start at 1, so a default of 0 matches no member.
/// </summary>
public enum StandardProductionType
{
    /// <summary>
    /// 产品下料（生产订单）
    /// </summary>
    ProductionOrder = 1,
    /// <summary>
    /// 打样订单
    /// </summary>
    ProofingOrder = 2,
}
