namespace Fentavan.StandardOrder.StandardProductionSolutions;

/// <summary>
/// Material kind: board at 0, edge banding at 1.
/// </summary>
public enum StandardMaterialType
{
    /// <summary>
    /// 板材
    /// </summary>
    Board = 0,

    /// <summary>
    /// 封边条
    /// </summary>
    Edge = 1,
}
