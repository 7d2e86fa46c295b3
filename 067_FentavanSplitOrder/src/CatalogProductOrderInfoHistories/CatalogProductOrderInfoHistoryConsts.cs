/*
 * Collects the length limits for the history records of item changes and a default sort expression
 * on Barcode.
 */
namespace Fentavan.SplitOrder.CatalogProductOrderInfoHistories
{
    /// <summary>
    /// 订单内材料详情项之记录修改记录ProductOrderInfoHistory
    /// </summary>
    public static class CatalogProductOrderInfoHistoryConsts
    {
        private const string DefaultSorting = "{0}Barcode asc";
        public const int BarcodeMaxLength = 50;
        public const int CreatorMaxLength = 256;
        public const int FieldNameMaxLength = 255;
        /// <summary>
        /// FieldValue allows 2000 characters, while FieldName allows 255. By contrast,
        /// AuditOrderHistoryConsts sets both to 255.
        /// </summary>
        public const int FieldValueMaxLength = 2000;
        public const int OrderIdMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductOrderInfoHistory.Barcode asc"; false yields "Barcode
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderInfoHistory." : string.Empty);
        }
    }
}
