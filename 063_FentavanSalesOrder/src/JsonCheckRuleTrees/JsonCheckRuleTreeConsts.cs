/*
 * Limits for rule tree nodes, ordered by ParentId and then LevelIndex, so nodes under one parent
 * sort next to each other; NodeIndex may hold up to 500 characters.
 */
namespace Fentavan.SalesOrder.JsonCheckRuleTrees
{
    public static class JsonCheckRuleTreeConsts
    {
        private const string DefaultSorting = "{0}ParentId asc,{0}LevelIndex asc";
        public const int TitleMaxLength = 200;
        public const int NodeIndexMaxLength = 500;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckRuleTree." : string.Empty);
        }
    }
}
