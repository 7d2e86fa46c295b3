namespace Fentavan.StandardOrder.StandardOrderUnits;

/// <summary>
/// The basis on which quantity is measured. The names stay in English while the comments are in
/// Chinese, and the values run 0 to 10 with no gaps.
/// </summary>
public enum UnitType
{

    /// <summary>
    /// 体
    /// </summary>
    Volume = 0,

    /// <summary>
    /// 量
    /// </summary>
    Quantity = 1,

    /// <summary>
    /// 一面积
    /// </summary>
    OneFaceArea = 2,

    /// <summary>
    /// 两面积
    /// </summary>
    TwoFaceArea = 3,

    /// <summary>
    /// 3面积
    /// </summary>
    ThreeFaceArea = 4,

    /// <summary>
    /// 四面积
    /// </summary>
    FourFaceArea = 5,

    /// <summary>
    /// 一面积（左侧）
    /// </summary>
    OneSideArea = 6,

    /// <summary>
    /// 一长度
    /// </summary>
    OneSideLength = 7,

    /// <summary>
    /// 二长度
    /// </summary>
    TwoSideLength = 8,


    /// <summary>
    /// 四长度
    /// </summary>
    FourSideLength = 9,

    /// <summary>
    /// 时间
    /// </summary>
    Hour = 10
}
