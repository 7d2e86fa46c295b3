/*
 * Shape of a check rule with the Guid Id plus the creation, modification and soft-deletion audit
 * fields from FullAuditedEntityDto.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.IXChecks
{
    public class IXCheckDto : FullAuditedEntityDto<Guid>
    {
        public string Title { get; set; }

        public string ErrorLevel { get; set; }

        public string Remark { get; set; }

        public string Models { get; set; }

        public string DataSets { get; set; }

        public string Condition { get; set; }

        public string ConditionGroup { get; set; }

        public bool IsActive { get; set; }

        public int ShowIndex { get; set; }

        public string RuleVersion { get; set; }

        /// <summary>
        /// TreeNodeId is the only nullable rule field, so a rule can exist without a tree node
        /// link.
        /// </summary>
        public Guid? TreeNodeId { get; set; }
    }
}
