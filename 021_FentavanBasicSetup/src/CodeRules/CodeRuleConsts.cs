/*
 * Limits code rule codes, names and connectors to 20, 150 and 8 characters, and builds the default
 * sort, which orders by CRCode ascending.
 */
namespace Fentavan.BasicSetup.CodeRules
{
    public static class CodeRuleConsts
    {
        private const string DefaultSorting = "{0}CRCode asc";
        public const int CRCodeMaxLength = 20;

        public const int CRNameMaxLength = 150;

        public const int ConnectorMaxLength = 8;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CodeRule." : string.Empty);
        }
    }
}
