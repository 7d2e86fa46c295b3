/*
 * Carries the filter, paging and sorting input for listing rule engine details;
 * PagedAndSortedResultRequestDto supplies SkipCount, MaxResultCount and Sorting. The Min/Max pairs
 * are nullable, so a caller may leave either bound unset. IsEnable and RuleEngineId are
 * non-nullable and default to false and Guid.Empty.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.RuleEngines
{
    public class GetRuleEngineDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public virtual string Key { get; set; }

        public string RuleName { get; set; }

        public Guid? ParentId { get; set; }

        public string ErrorMessage { get; set; }

        public int? ErrorTypeMin { get; set; }

        public int? ErrorTypeMax { get; set; }

        public int? RuleExpressionTypeMin { get; set; }

        public int? RuleExpressionTypeMax { get; set; }

        public string Expression { get; set; }

        public string SuccessEvent { get; set; }

        public virtual int? TransferType { get; set; }

        public virtual bool IsEnable { get; set; }

        public Guid RuleEngineId { get; set; }
    }
}
