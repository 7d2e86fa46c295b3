/*
 * Holds the length limits for the history records' order, barcode and field name/value, together
 * with a default sort expression on OrderId.
 */
namespace Fentavan.SplitOrder.AuditOrderHistories
{
    /// <summary>
    /// 订单审核修改记录AuditOrderHistory
    /// </summary>
    public static class AuditOrderHistoryConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        public const int BarcodeMaxLength = 50;
        public const int FieldNameMaxLength = 255;
        public const int FieldValueMaxLength = 255;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "AuditOrderHistory.OrderId asc"; false yields "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "AuditOrderHistory." : string.Empty);
        }
    }
}
