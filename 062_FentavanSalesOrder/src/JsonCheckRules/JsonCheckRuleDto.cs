/*
 * Output shape of a stored rule, with the Id and the creation, modification and soft-deletion
 * audit fields from FullAuditedEntityDto<Guid>. TreeNodeId is nullable, so a rule may carry no
 * tree node id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRules
{
    public class JsonCheckRuleDto : FullAuditedEntityDto<Guid>
    {
        public string Title { get; set; }
        public string ModelRange { get; set; }
        public string ErrorLevel { get; set; }
        public string RuleType { get; set; }
        public string Remark { get; set; }
        public string ConditionGroup { get; set; }
        public int ShowIndex { get; set; }
        public bool? IsActive { get; set; }
        public Guid? TreeNodeId { get; set; }
    }
}
