/*
 * Holds the RuleExpression limit of 3000 characters and builds the default ordering text,
 * FilterType ascending, with an optional "MaterialCalculationRule." prefix.
 */
namespace Fentavan.SplitOrder.MaterialCalculationRules
{
    public static class MaterialCalculationRuleConsts
    {
        private const string DefaultSorting = "{0}FilterType asc";
        public const int RuleExpressionMaxLength = 3000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MaterialCalculationRule." : string.Empty);
        }
    }
}
