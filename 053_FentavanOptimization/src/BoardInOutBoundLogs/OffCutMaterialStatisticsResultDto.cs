using Fentavan.Optimization.Boards;

namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    /// <summary>
    /// 物料统计结果类
    /// </summary>
    public class OffCutMaterialStatisticsResultDto
    {
        /// <summary>
        /// 板材物性编码
        /// </summary>
        public string BoardsMaterialCode { get; set; }

        /// <summary>
        /// 余料数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 余料面积
        /// </summary>
        public double Area { get; set; }
    }
}
