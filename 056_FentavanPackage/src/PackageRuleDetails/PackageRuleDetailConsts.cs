/*
 * Length limits for package rule detail fields, including a 3000-character rule expression, and a
 * default sort by RuleName.
 */
namespace Fentavan.Package.PackageRuleDetails
{
    public static class PackageRuleDetailConsts
    {
        private const string DefaultSorting = "{0}RuleName asc";

        public const int RuleNameMaxLength = 100;
        /// <summary>
        /// RuleCode allows 32 characters here but 30 in the generate rule detail constants.
        /// </summary>
        public const int RuleCodeMaxLength = 32;
        public const int RuleExpressionMaxLength = 3000;
        public const int GroupKeyMaxLength = 80;
        public const int PackageCodePrefixMaxLength = 4;
        public const int PackageCodeSuffixMaxLength = 4;
        public const int NoSameThickShelfTypeMaxLength = 10;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "PackageRuleDetail.RuleName asc"; false gives "RuleName asc".
            return string.Format(DefaultSorting, withEntityName ? "PackageRuleDetail." : string.Empty);
        }
    }
}
