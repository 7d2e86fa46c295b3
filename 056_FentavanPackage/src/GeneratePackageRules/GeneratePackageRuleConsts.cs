/*
 * Keeps the field length limits for generate-package rule records and their default ordering by
 * RuleCode.
 */
namespace Fentavan.Package.GeneratePackageRules
{
    public static class GeneratePackageRuleConsts
    {
        private const string DefaultSorting = "{0}RuleCode asc";

        public const int RuleCodeMaxLength = 50;
        public const int RuleNameMaxLength = 150;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With the prefix the result is "GeneratePackageRule.RuleCode asc"; without it,
            // "RuleCode asc".
            return string.Format(DefaultSorting, withEntityName ? "GeneratePackageRule." : string.Empty);
        }
    }
}
