/*
 * How a board is priced, stored as 0 or 1.
 */
namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 板材计价方式
    /// </summary>
    public enum BoardsCostMethodType
    {
        Area = 0,
        Piece = 1,
    }
}
