/*
 * Chooses whether a periodic query spans one week or one month.
 */
namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    /// <summary>
    /// 每周的查询类型
    /// </summary>
    public enum EveryWeekQueryType
    {
        EveryWeek,
        EveryMonth
    }

}
