/*
 * Input for creating a rule condition. Each StringLength attribute caps its text field: a longer
 * value fails validation, while null passes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRuleConditions
{
    public class JsonCheckRuleConditionCreateDto
    {
        [StringLength(200)]
        public string Title { get; set; }
        /// <summary>
        /// LeftModels and RightModels allow 8000 characters, the widest limit here. LeftModelValue
        /// and RightModelValue carry no limit at all.
        /// </summary>
        [StringLength(8000)]
        public string LeftModels { get; set; }
        public string LeftModelValue { get; set; }
        [StringLength(2000)]
        public string LeftModelValueFormula { get; set; }
        [StringLength(50)]
        public string OperType { get; set; }
        /// <summary>
        /// Direction, Separator and Operator share a 10-character cap, so an 11-character Operator
        /// value is rejected.
        /// </summary>
        [StringLength(10)]
        public string Direction { get; set; }
        [StringLength(10)]
        public string Separator { get; set; }
        public int SplitIndex { get; set; }
        [StringLength(10)]
        public string Operator { get; set; }
        [StringLength(100)]
        public string ValueType { get; set; }
        [StringLength(200)]
        public string CompareValue { get; set; }
        public bool WhenRightModelNotExists { get; set; }
        [StringLength(8000)]
        public string RightModels { get; set; }
        public string RightModelValue { get; set; }
        [StringLength(2000)]
        public string RightModelValueFormula { get; set; }
        public int ShowIndex { get; set; }
        public bool? IsCompareSameId { get; set; }
        [StringLength(20)]
        public string DirectionRef { get; set; }
        /// <summary>
        /// JsonCheckRuleId is nullable, so a condition can be created without a parent rule id.
        /// </summary>
        public Guid? JsonCheckRuleId { get; set; }
    }
}
