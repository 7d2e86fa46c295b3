/*
 * Declares only the IP address limit for CSV file split rules and sorts by CsvfileSplitType
 * ascending, optionally entity-qualified.
 */
namespace Fentavan.Optimization.EngineCsvfileSplitRules
{
    public static class EngineCsvfileSplitRuleConsts
    {
        private const string DefaultSorting = "{0}CsvfileSplitType asc";

        public const int IpAddressMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineCsvfileSplitRule." : string.Empty);
        }
    }
}
