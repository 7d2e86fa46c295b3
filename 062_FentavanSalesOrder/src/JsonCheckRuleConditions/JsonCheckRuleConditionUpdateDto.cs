/*
 * Input for updating a rule condition. It has the same fields and StringLength caps as
 * JsonCheckRuleConditionCreateDto, so a value that passes one passes the other.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRuleConditions
{
    public class JsonCheckRuleConditionUpdateDto
    {
        [StringLength(200)]
        public string Title { get; set; }
        [StringLength(8000)]
        public string LeftModels { get; set; }
        public string LeftModelValue { get; set; }
        [StringLength(2000)]
        public string LeftModelValueFormula { get; set; }
        [StringLength(50)]
        public string OperType { get; set; }
        [StringLength(10)]
        public string Direction { get; set; }
        [StringLength(10)]
        public string Separator { get; set; }
        /// <summary>
        /// SplitIndex and ShowIndex are plain ints, so an omitted value becomes 0 rather than null.
        /// </summary>
        public int SplitIndex { get; set; }
        [StringLength(10)]
        public string Operator { get; set; }
        [StringLength(100)]
        public string ValueType { get; set; }
        [StringLength(200)]
        public string CompareValue { get; set; }
        /// <summary>
        /// WhenRightModelNotExists is a non-nullable bool, so leaving it out sends false.
        /// IsCompareSameId is nullable and can stay null.
        /// </summary>
        public bool WhenRightModelNotExists { get; set; }
        [StringLength(8000)]
        public string RightModels { get; set; }
        public string RightModelValue { get; set; }
        [StringLength(2000)]
        public string RightModelValueFormula { get; set; }
        public int ShowIndex { get; set; }
        public bool? IsCompareSameId { get; set; }
        /// <summary>
        /// DirectionRef allows 20 characters, twice the 10-character cap on Direction.
        /// </summary>
        [StringLength(20)]
        public string DirectionRef { get; set; }
        public Guid? JsonCheckRuleId { get; set; }
    }
}
