using System;

namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    /// <summary>
    /// 余料产生统计(每日)
    /// </summary>
    public class EveryDayOffCutMaterialStatisticsResultDto
    {
        /// <summary>
        /// 时间
        /// </summary>
        public string DateTime { get; set; }

        /// <summary>
        /// 产生余料数
        /// </summary>
        public int ProduceOffCutCount { get; set; }

        /// <summary>
        /// 消耗余料数
        /// </summary>
        public int ConsumeOffCutCount { get; set; }

        /// <summary>
        /// 入库余料数
        /// </summary>
        public int InStoreOffCutCount { get; set; }

        /// <summary>
        /// 产生余料面积
        /// </summary>
        public double ProduceOffCutArea { get; set; }

        /// <summary>
        /// 消耗余料面积
        /// </summary>
        public double ConsumeOffCutArea { get; set; }

        /// <summary>
        /// 入库余料面积
        /// </summary>
        public double InStoreOffCutArea { get; set; }
    }
}
