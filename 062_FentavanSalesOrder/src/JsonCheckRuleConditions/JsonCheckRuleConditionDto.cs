/*
 * Output shape of a stored rule condition, with the same fields as the create and update inputs.
 * FullAuditedEntityDto<Guid> adds the Guid Id plus creation, modification and soft-deletion audit
 * fields: IsDeleted, deleter and deletion time.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRuleConditions
{
    public class JsonCheckRuleConditionDto : FullAuditedEntityDto<Guid>
    {
        public string Title { get; set; }
        public string LeftModels { get; set; }
        public string LeftModelValue { get; set; }
        public string LeftModelValueFormula { get; set; }
        public string OperType { get; set; }
        public string Direction { get; set; }
        public string Separator { get; set; }
        public int SplitIndex { get; set; }
        public string Operator { get; set; }
        public string ValueType { get; set; }
        public string CompareValue { get; set; }
        public bool WhenRightModelNotExists { get; set; }
        public string RightModels { get; set; }
        public string RightModelValue { get; set; }
        public string RightModelValueFormula { get; set; }
        public int ShowIndex { get; set; }
        /// <summary>
        /// IsCompareSameId stays nullable here, so a missing value remains distinct from false.
        /// </summary>
        public bool? IsCompareSameId { get; set; }
        public string DirectionRef { get; set; }
        public Guid? JsonCheckRuleId { get; set; }
    }
}
