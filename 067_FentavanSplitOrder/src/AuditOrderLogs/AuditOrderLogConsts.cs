/*
 * Keeps the length limits for the audit-log fields and a default ascending sort on OrderId, with
 * an optional entity prefix.
 */
namespace Fentavan.SplitOrder.AuditOrderLogs
{
    /// <summary>
    /// 审单日志表AuditOrderLog
    /// </summary>
    public static class AuditOrderLogConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;
        /// <summary>
        /// Handler allows 256 characters, a wider limit than the 30 allowed for the order
        /// identifiers.
        /// </summary>
        public const int HandlerMaxLength = 256;
        public const int RemarkMaxLength = 500;
        public const int AuditNameMaxLength = 50;
        public const int AuditMessageMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "AuditOrderLog.OrderId asc"; false yields "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "AuditOrderLog." : string.Empty);
        }
    }
}
