/*
 * Limits rule names to 50 characters and NodexIndex to 500 characters, and builds a default sort
 * that orders by NodeIndex ascending.
 */
namespace Fentavan.BasicSetup.RuleEngineDetails
{
    public static class RuleEngineDetailConsts
    {
        private const string DefaultSorting = "{0}NodeIndex asc";

        public const int RuleNameMaxLength = 50;

        public const int NodexIndexMaxLength = 500;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "RuleEngineDetail.NodeIndex asc".
            return string.Format(DefaultSorting, withEntityName ? "RuleEngineDetail." : string.Empty);
        }
    }
}
