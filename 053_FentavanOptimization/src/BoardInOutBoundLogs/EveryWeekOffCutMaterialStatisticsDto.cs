/*
 * Request wrapper that carries only the weekly statistics query type.
 */
namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    public class EveryWeekOffCutMaterialStatisticsDto
    {
        /// <summary>
        /// 查询类型
        /// </summary>
        public EveryWeekQueryType EveryWeekQueryType { get; set; }
    }
}
