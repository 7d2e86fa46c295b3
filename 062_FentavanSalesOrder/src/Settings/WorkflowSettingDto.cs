/*
 * Holds a single workflow setting flag, false unless set.
 */
namespace Fentavan.SalesOrder.Settings
{
    public class WorkflowSettingDto
    {
        /// <summary>
        /// 是否发布流程
        /// </summary>
        public bool IsPublish { get; set; }
    }
}
