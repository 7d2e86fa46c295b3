/*
 * Limits a code rule detail's rule text to 30 characters and builds the default sort, which orders
 * by Sort ascending.
 */
namespace Fentavan.BasicSetup.CodeRuleDetails
{
    public static class CodeRuleDetailConsts
    {
        private const string DefaultSorting = "{0}Sort asc";

        public const int RuleMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CodeRuleDetail." : string.Empty);
        }
    }
}
