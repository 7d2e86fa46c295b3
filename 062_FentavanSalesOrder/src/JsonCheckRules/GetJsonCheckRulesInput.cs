/*
 * Query input for listing rules, with paging and sorting. ShowIndex comes as a nullable Min and
 * Max pair.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
namespace Fentavan.SalesOrder.JsonCheckRules
{
    public class GetJsonCheckRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Title { get; set; }
        public string ModelRange { get; set; }
        public string ErrorLevel { get; set; }
        public string RuleType { get; set; }
        public string Remark { get; set; }
        public string ConditionGroup { get; set; }
        public int? ShowIndexMin { get; set; }
        public int? ShowIndexMax { get; set; }
        /// <summary>
        /// IsActive and TreeNodeId are nullable, so a query can omit them. The rule DTOs also keep
        /// IsActive nullable, so null is a distinct stored state.
        /// </summary>
        public bool? IsActive { get; set; }
        public Guid? TreeNodeId { get; set; }
    }
}
