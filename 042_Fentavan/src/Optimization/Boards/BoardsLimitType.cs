/*
 * Board limit kinds; the first ten carry explicit values 0 to 9.
 */
namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 板材限制类型
    /// </summary>
    public enum BoardsLimitType
    {
        ComplianceWithInventory = 0,
        SheetRatio1 = 1,
        SheetRatio2 = 2,
        SheetRatio3 = 3,
        Accessories1 = 4,
        Accessories2 = 5,
        Accessories3 = 6,
        Reserved = 7,
        ConsiderInventory = 8,
        Exceeded = 9,
        /// <summary>
        /// These take 10 to 15 in order, and UnLimited (13) and Unlimited (14) are separate
        /// members.
        /// </summary>
        Limit,
        Limited,
        NonLimit,
        UnLimited,
        Unlimited,
        Uncostrained,
    }
}
