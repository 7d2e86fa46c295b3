/*
 * Returns a rule detail to callers: the Guid Id inherited from EntityDto plus the same fields as
 * the create and update inputs, with no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.Package.GeneratePackageRuleDetails
{
    public class GeneratePackageRuleDetailDto : EntityDto<Guid>
    {
        public string RuleCode { get; set; }
        public string RuleExpression { get; set; }
        public GenerateRuleMode GenerateRuleMode { get; set; }
        public bool IsEnable { get; set; }
        public string PackageCodePrefix { get; set; }
        public string PackageCodeSuffix { get; set; }
        public Guid? GeneratePackageRuleId { get; set; }
        public bool IsJustComScan { get; set; }
    }
}
