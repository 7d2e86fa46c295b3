/*
 * Builds the default sort for UPI rules, which orders by UPIOrderType ascending.
 */
namespace Fentavan.BasicSetup.UPIRules
{
    public static class UPIRuleConsts
    {
        private const string DefaultSorting = "{0}UPIOrderType asc";
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "UPIRule.UPIOrderType asc".
            return string.Format(DefaultSorting, withEntityName ? "UPIRule." : string.Empty);
        }
    }
}
