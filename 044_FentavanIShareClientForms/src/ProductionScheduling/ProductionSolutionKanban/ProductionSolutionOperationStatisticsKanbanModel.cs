using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionSolutionKanban
{
    /// <summary>
    /// 生产方案工序/产能统计看板模型
    /// </summary>
    public class ProductionSolutionOperationStatisticsKanbanModel
    {
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime date { get; set; }

        /// <summary>
        /// 工序
        /// </summary>
        public string Opcode { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Cnt { get; set; }
        /// <summary>
        /// 扫描
        /// </summary>
        public int ScanCnt { get; set; }
    }
}
