/*
 * Query input for listing rule conditions. Paging and sorting come from the base class, and every
 * filter is nullable, so any subset may be given.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
namespace Fentavan.SalesOrder.JsonCheckRuleConditions
{
    public class GetJsonCheckRuleConditionsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Title { get; set; }
        public string LeftModels { get; set; }
        public string LeftModelValue { get; set; }
        public string LeftModelValueFormula { get; set; }
        public string OperType { get; set; }
        public string Direction { get; set; }
        public string Separator { get; set; }
        /// <summary>
        /// SplitIndex and ShowIndex each get a Min and a Max property in place of the single value
        /// the condition holds. Either bound may be null.
        /// </summary>
        public int? SplitIndexMin { get; set; }
        public int? SplitIndexMax { get; set; }
        public string Operator { get; set; }
        public string ValueType { get; set; }
        public string CompareValue { get; set; }
        /// <summary>
        /// A nullable bool, so a query can leave this flag unset instead of sending true or false.
        /// </summary>
        public bool? WhenRightModelNotExists { get; set; }
        public string RightModels { get; set; }
        public string RightModelValue { get; set; }
        public string RightModelValueFormula { get; set; }
        public int? ShowIndexMin { get; set; }
        public int? ShowIndexMax { get; set; }
        public bool? IsCompareSameId { get; set; }
        public string DirectionRef { get; set; }
        /// <summary>
        /// JsonCheckRuleId refers to the owning rule. Null leaves it out of the query input.
        /// </summary>
        public Guid? JsonCheckRuleId { get; set; }
    }
}
