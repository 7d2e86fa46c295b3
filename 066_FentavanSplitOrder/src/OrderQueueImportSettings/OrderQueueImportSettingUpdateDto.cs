/*
 * Input for changing an order queue import setting, with the same properties and validation rules
 * as the create input, so a rule changed on one is not applied to the other.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderQueueImportSettings
{
    public class OrderQueueImportSettingUpdateDto
    {
        [Required]
        [StringLength(OrderQueueImportSettingConsts.ImportFileDirMaxLength)]
        public string ImportFileDir { get; set; }
        /// <summary>
        /// DatabaseName is length-capped but optional, so null passes validation.
        /// </summary>
        [StringLength(OrderQueueImportSettingConsts.DatabaseNameMaxLength)]
        public string DatabaseName { get; set; }

        [Required]
        public int Priority { get; set; }
        public bool IsEnable { get; set; }
        /// <summary>
        /// 工具类型
        /// </summary>
        public ToolType ToolType { get; set; }
        /// <summary>
        /// 获取TerminationData文件规则 
        /// </summary>
        public string? RuleExpression { get; set; }
    }
}
