/*
 * Input for creating a rule. ModelRange and ErrorLevel are capped at 20 characters, RuleType at
 * 500 and Remark at 4000, while ConditionGroup has no limit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRules
{
    public class JsonCheckRuleCreateDto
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
        /// <summary>
        /// IsActive is nullable, so a rule can be created with no active flag at all.
        /// </summary>
        public bool? IsActive { get; set; }
        public Guid? TreeNodeId { get; set; }
    }
}
