/*
 * Returned form of an order queue import setting: AuditedEntityDto<Guid> adds the Guid Id and
 * audit fields, and the rest matches the create and update inputs without validation.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderQueueImportSettings
{
    public class OrderQueueImportSettingDto : AuditedEntityDto<Guid>
    {
        public string ImportFileDir { get; set; }
        public string DatabaseName { get; set; }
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
