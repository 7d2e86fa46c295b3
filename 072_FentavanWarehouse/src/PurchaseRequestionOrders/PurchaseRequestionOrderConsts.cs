/*
 * Maximum lengths for PurchaseRequestionOrder fields, and a default sort by PORNumber.
 * GetDefaultSorting(true) gives "PurchaseRequestionOrder.PORNumber asc".
 */
namespace Fentavan.Warehouse.PurchaseRequestionOrders
{
    public static class PurchaseRequestionOrderConsts
    {
        private const string DefaultSorting = "{0}PORNumber asc";

        public const int PORNumberMaxLength = 30;

        /// <summary>
        /// Handler and Admiter both allow 255; Remark allows 4000.
        /// </summary>
        public const int HandlerMaxLength = 255;

        public const int AdmiterMaxLength = 255;

        public const int RemarkMaxLength = 4000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PurchaseRequestionOrder." : string.Empty);
        }
    }
}
