/*
 * Holds length limits for the rule config fields and builds the default ordering text, RuleNumber
 * ascending.
 */
namespace Fentavan.SplitOrder.IXDataSyncRuleConfigs
{
    public static class IXDataSyncRuleConfigConsts
    {
        private const string DefaultSorting = "{0}RuleNumber asc";
        public const int RuleNumberMaxLength = 30;
        /// <summary>
        /// Condition is the longest field here at 2000 characters; OutputField allows 50 and Result
        /// allows 100.
        /// </summary>
        public const int ConditionMaxLength = 2000;
        public const int OutputFieldMaxLength = 50;
        public const int ResultMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "IXDataSyncRuleConfig." : string.Empty);
        }
    }
}
