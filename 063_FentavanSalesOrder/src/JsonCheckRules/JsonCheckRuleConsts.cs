/*
 * Length limits for check rules and a default order by ShowIndex, then Title. ModelRange and
 * ErrorLevel are capped at 20 characters, RuleType at 500 and Remark at 4000.
 */
namespace Fentavan.SalesOrder.JsonCheckRules
{
    public static class JsonCheckRuleConsts
    {
        private const string DefaultSorting = "{0}ShowIndex asc,{0}Title asc";
        public const int TitleMaxLength = 200;
        public const int ModelRangeMaxLength = 20;
        public const int ErrorLevelMaxLength = 20;
        public const int RuleTypeMaxLength = 500;
        public const int RemarkMaxLength = 4000;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckRule." : string.Empty);
        }
    }
}
