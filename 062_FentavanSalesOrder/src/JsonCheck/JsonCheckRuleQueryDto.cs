using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheck
{
    /// <summary>
    /// Rule header as read for checking. IsActive and TreeNodeId can be null.
    /// </summary>
    public class JsonCheckRuleQueryDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 模型范围，订单order，柜体单曲件board，配件accessory
        /// </summary>
        public string ModelRange { get; set; }
        /// <summary>
        /// 错误级别，注意warning，提示information,禁止错误error,seriousError
        /// </summary>
        public string ErrorLevel { get; set; }
        /// <summary>
        /// 规则类型
        /// </summary>
        public string RuleType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 条件组
        /// </summary>
        public string ConditionGroup { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int ShowIndex { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? IsActive { get; set; }
        /// <summary>
        /// The rule tree node this rule sits under. Null means the rule is not attached to any
        /// node.
        /// </summary>
        public Guid? TreeNodeId { get; set; }
    }
}
