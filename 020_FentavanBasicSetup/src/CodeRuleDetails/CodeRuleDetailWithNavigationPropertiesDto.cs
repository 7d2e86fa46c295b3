/*
 * Pairs a code rule detail with the code rule it belongs to, so one call can return both.
 */
using Fentavan.BasicSetup.CodeRules;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.CodeRuleDetails
{
    public class CodeRuleDetailWithNavigationPropertiesDto
    {
        public CodeRuleDetailDto CodeRuleDetail { get; set; }

        public CodeRuleDto CodeRule { get; set; }
    }
}
