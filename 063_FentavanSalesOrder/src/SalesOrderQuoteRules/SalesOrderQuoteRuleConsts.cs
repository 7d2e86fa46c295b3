/*
 * Holds column length limits and the default sort order for quote rules.
 */
namespace Fentavan.SalesOrder.SalesOrderQuoteRules
{
    public static class SalesOrderQuoteRuleConsts
    {
        private const string DefaultSorting = "{0}FormulaName asc";
        public const int FormulaNameMaxLength = 100;
        public const int FormulaMaxLength = 500;
        public const int ScopeMaxLength = 100;
        public const int CommentMaxLength = 500;
        public const int BindingCellMaxLength = 255;
        public const int OrderIdMaxLength = 30;

        /// <summary>
        /// Prefixes the sort field when the query qualifies it with the entity name: true gives
        /// "SalesOrderQuoteRule.FormulaName asc" and false gives "FormulaName asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderQuoteRule." : string.Empty);
        }
    }
}
