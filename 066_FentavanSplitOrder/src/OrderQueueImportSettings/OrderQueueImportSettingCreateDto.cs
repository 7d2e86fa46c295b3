/*
 * Input for creating an order queue import setting. Its attributes reject a missing ImportFileDir
 * and any string longer than the limits in OrderQueueImportSettingConsts.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderQueueImportSettings
{
    public class OrderQueueImportSettingCreateDto
    {
        [Required]
        [StringLength(OrderQueueImportSettingConsts.ImportFileDirMaxLength)]
        public string ImportFileDir { get; set; }
        /// <summary>
        /// There is no Required here, so DatabaseName may be null and only its length is checked.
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
