/*
 * Holds the length limits for generate-package rule detail fields and builds their default sort
 * text, which orders by RuleCode.
 */
namespace Fentavan.Package.GeneratePackageRuleDetails
{
    public static class GeneratePackageRuleDetailConsts
    {
        private const string DefaultSorting = "{0}RuleCode asc";

        public const int RuleCodeMaxLength = 30;
        public const int RuleExpressionMaxLength = 3000;
        public const int PackageCodePrefixMaxLength = 4;
        public const int PackageCodeSuffixMaxLength = 4;
        public const int FCodeMaxLength = 20;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // The placeholder takes the prefix or an empty string: true gives
            // "GeneratePackageRuleDetail.RuleCode asc", false gives "RuleCode asc".
            return string.Format(DefaultSorting, withEntityName ? "GeneratePackageRuleDetail." : string.Empty);
        }
    }
}
