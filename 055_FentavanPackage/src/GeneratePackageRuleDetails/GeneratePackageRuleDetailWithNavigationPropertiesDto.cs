/*
 * Pairs a rule detail with its parent rule so that one result carries both.
 */
using Fentavan.Package.GeneratePackageRules;

namespace Fentavan.Package.GeneratePackageRuleDetails
{
    public class GeneratePackageRuleDetailWithNavigationPropertiesDto
    {
        public GeneratePackageRuleDetailDto GeneratePackageRuleDetail { get; set; }

        public GeneratePackageRuleDto GeneratePackageRule { get; set; }
    }
}
