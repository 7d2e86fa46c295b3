/*
 * Reports an optimisation result for a PlanNo and Wono: a success flag, a message and the
 * parameter text.
 */
using Fentavan.ProductionScheduling.OptimizeQueues;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class UpdateProductionBatchOptimizeStatusInput
    {
        public string PlanNo { get; set; }

        public string Wono { get; set; }

        /// <summary>
        /// IsSucess is a plain bool, so an omitted value reads as false.
        /// </summary>
        public bool IsSucess { get; set; }

        public string OptimizeMsg { get; set; }

        public string OptimizeParameter { get; set; }

        /// <summary>
        /// True:提交优化计算时配置(过滤器和规则等)发生过变更  False:反之则为false
        /// </summary>
        public bool IsSettingFilter { get; set; }
    }

}
