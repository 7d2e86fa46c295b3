using Fentavan.Optimization.Boards;
using System;

namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    /// <summary>
    /// 物料统计请求查询类
    /// </summary>
    public class OffCutMaterialStatisticsDto
    {
        /// <summary>
        /// 开始查询时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束查询时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 工单编码
        /// </summary>
        public string FCode { get; set; }

        /// <summary>
        /// 余料状态
        /// </summary>
        public OffCutStatus OffCutStatus { get; set; }
    }
}
