/*
 * Bundles one package rule detail with a package rule DTO so both travel in one result.
 */
using Fentavan.Package.PackageRules;

namespace Fentavan.Package.PackageRuleDetails
{
    public class PackageRuleDetailWithNavigationPropertiesDto
    {
        public PackageRuleDetailDto PackageRuleDetail { get; set; }
        public PackageRuleDto PackageRule { get; set; }
    }
}
