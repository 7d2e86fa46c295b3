/*
 * Length limits for check result details and a default order by SalesOrderId. SalesOrderId and
 * OrderId share the 30-character limit used by JsonCheckResultConsts, while RuleId and ErrorName
 * allow 1000 and ErrorLevel 500; false gives "SalesOrderId asc".
 */
namespace Fentavan.SalesOrder.JsonCheckResultDetails
{
    public static class JsonCheckResultDetailConsts
    {
        private const string DefaultSorting = "{0}SalesOrderId asc";
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int RuleIdMaxLength = 1000;
        public const int RowIdMaxLength = 50;
        public const int ErrorLevelMaxLength = 500;
        public const int ErrorNameMaxLength = 1000;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckResultDetail." : string.Empty);
        }
    }
}
