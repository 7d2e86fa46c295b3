/*
 * Query input for paging and sorting package rule details, with optional text, flag, numeric-range
 * and enum filters plus a parent rule id.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.Package.PackageRules;

namespace Fentavan.Package.PackageRuleDetails
{
    public class GetPackageRuleDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string RuleName { get; set; }
        public string RuleCode { get; set; }
        public string RuleExpression { get; set; }
        public string RuleDetail { get; set; }
        public bool? Status { get; set; }
        /// <summary>
        /// Int and float filters come as nullable Min/Max pairs, so each bound can be left unset on
        /// its own.
        /// </summary>
        public int? RuleTypeMin { get; set; }
        public int? RuleTypeMax { get; set; }
        public int? RuleSequenceNoMin { get; set; }
        public int? RuleSequenceNoMax { get; set; }
        public bool? IsGroup { get; set; }
        public bool? IsProductionSolutionGroup { get; set; }
        public float? DensityMin { get; set; }
        public float? DensityMax { get; set; }
        public string GroupKey { get; set; }
        /// <summary>
        /// Enum filters are nullable so that "no value" stays distinct from the enum's zero member.
        /// </summary>
        public PackageOnePartRuleType? PackageOnePartRuleType { get; set; }
        public PackageContentType? PackageContentType { get; set; }
        public PackageOptimizeType? PackageOptimizeType { get; set; }
        public Guid? PackageRuleId { get; set; }
        /// <summary>
        /// 不同板厚所需空毛截
        /// </summary>
        public string NoSameThickShelfType { get; set; }
    }
}
