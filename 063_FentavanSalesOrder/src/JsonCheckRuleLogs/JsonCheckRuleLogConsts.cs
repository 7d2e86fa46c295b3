/*
 * Length limits for rule check logs, ordered by RequestId. SalesOrderId and OrderId allow 30
 * characters, JsonVersion 100 and Title 200, the same values the check result and rule constants
 * use.
 */
namespace Fentavan.SalesOrder.JsonCheckRuleLogs
{
    public static class JsonCheckRuleLogConsts
    {
        private const string DefaultSorting = "{0}RequestId asc";
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int JsonVersionMaxLength = 100;
        public const int TitleMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckRuleLog." : string.Empty);
        }
    }
}
