/*
 * Input for updating a rule. It has the same fields and the same StringLength caps as
 * JsonCheckRuleCreateDto. ShowIndex is a plain int and defaults to 0 when omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRules
{
    public class JsonCheckRuleUpdateDto
    {
        [StringLength(200)]
        public string Title { get; set; }
        [StringLength(20)]
        public string ModelRange { get; set; }
        [StringLength(20)]
        public string ErrorLevel { get; set; }
        [StringLength(500)]
        public string RuleType { get; set; }
        [StringLength(4000)]
        public string Remark { get; set; }
        public string ConditionGroup { get; set; }
        public int ShowIndex { get; set; }
        public bool? IsActive { get; set; }
        public Guid? TreeNodeId { get; set; }
    }
}
