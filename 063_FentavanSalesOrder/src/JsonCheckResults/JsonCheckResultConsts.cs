/*
 * Limits for check results: SalesOrderId and OrderId up to 30 characters and Version up to 100.
 * The default order is SalesOrderId ascending, optionally prefixed with "JsonCheckResult.".
 */
namespace Fentavan.SalesOrder.JsonCheckResults
{
    public static class JsonCheckResultConsts
    {
        private const string DefaultSorting = "{0}SalesOrderId asc";
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int VersionMaxLength = 100;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckResult." : string.Empty);
        }
    }
}
