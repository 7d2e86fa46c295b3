/*
 * Board grain direction; MaterialsGrainType uses the same codes.
 */
namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 板材纹理
    /// </summary>
    public enum BoardsGrainType
    {
        NoGrain = 0,
        Lengthwise = 1,
        Crosswise = 2,
    }
}
