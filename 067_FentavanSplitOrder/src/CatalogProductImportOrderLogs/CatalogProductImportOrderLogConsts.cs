/*
 * Keeps the handler and order limits and a default ascending sort on Handler.
 */
namespace Fentavan.SplitOrder.CatalogProductImportOrderLogs
{
    /// <summary>
    /// 导入订单日志表ProductImportOrderLog
    /// </summary>
    public static class CatalogProductImportOrderLogConsts
    {
        private const string DefaultSorting = "{0}Handler asc";
        public const int HandlerMaxLength = 256;
        public const int OrderIdMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductImportOrderLog.Handler asc"; false yields "Handler asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductImportOrderLog." : string.Empty);
        }
    }
}
