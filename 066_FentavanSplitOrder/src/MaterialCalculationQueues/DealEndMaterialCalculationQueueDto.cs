/*
 * Carries the outcome of finishing a calculation task: which task it was, the log entry to record
 * for it, and whether it ended in error.
 */
using Fentavan.SplitOrder.MaterialCalculationLogs;

namespace Fentavan.SplitOrder.MaterialCalculationQueues
{
    public class DealEndMaterialCalculationQueueDto
    {
        //任务编号
        public string MCNO { get; set; }
        //任务日志
        public MaterialCalculationLogCreateDto MaterialCalculationLog { get; set; }
        //是否出错
        public bool IsError { get; set; }
    }
}
