/*
 * Output shape of a rule, adding the creation, modification and soft-deletion audit fields
 * inherited from ABP's FullAuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.GeneratePackageRules
{
    public class GeneratePackageRuleDto : FullAuditedEntityDto<Guid>
    {
        public string RuleCode { get; set; }
        public string RuleName { get; set; }
        public bool IsEnable { get; set; }
    }
}
