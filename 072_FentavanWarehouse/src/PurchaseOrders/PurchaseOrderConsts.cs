/*
 * Maximum lengths for the many purchase-order text fields, and their default sort by AccountDate.
 * GetDefaultSorting substitutes the prefix into "{0}AccountDate asc": true gives
 * "PurchaseOrder.AccountDate asc", and false gives "AccountDate asc".
 */
namespace Fentavan.Warehouse.PurchaseOrders
{
    public static class PurchaseOrderConsts
    {
        private const string DefaultSorting = "{0}AccountDate asc";

        public const int AuditorMaxLength = 255;

        public const int BillMaxLength = 255;

        public const int CloseFileHanderMaxLength = 255;

        public const int ConfirmorPeopleMaxLength = 255;

        public const int ConsigneeMaxLength = 255;

        public const int DeliveryWaysMaxLength = 64;

        /// <summary>
        /// Logistical, LogisticalOrder and LogisticalTel are capped at 30, 30 and 20.
        /// </summary>
        public const int LogisticalMaxLength = 30;

        public const int LogisticalOrderMaxLength = 30;

        public const int LogisticalTelMaxLength = 20;

        public const int OpeningBankMaxLength = 50;

        public const int PayeeMaxLength = 255;

        public const int PaymanMaxLength = 255;

        public const int PaymentAccountMaxLength = 30;

        public const int PayTypeMaxLength = 30;

        public const int PersonMaxLength = 255;

        public const int PONumberMaxLength = 30;

        public const int ReceiptTypeMaxLength = 30;

        public const int RemarkMaxLength = 1000;

        public const int RemittanceMaxLength = 255;

        public const int ReturnPeopleMaxLength = 255;

        /// <summary>
        /// The return reason and the remark both allow 1000 characters.
        /// </summary>
        public const int ReturnReasonMaxLength = 1000;

        public const int ShippingAddressMaxLength = 150;

        public const int TakeDeliveryWaysMaxLength = 64;

        /// <summary>
        /// This is 30, the same bound as PurchaseRequestionOrderConsts.PORNumberMaxLength.
        /// </summary>
        public const int PORNumberMaxLength = 30;

        public const int PurchaseStatusMaxLength = 255;

        /// <summary>
        /// This is 20 here and in ReturnOrderConsts, but 30 in SupplierConsts. So a supplier code
        /// longer than 20 fits the supplier but not this order.
        /// </summary>
        public const int SupplierCodeMaxLength = 20;

        public const int SupplierNameMaxLength = 150;

        public const int CreatorMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PurchaseOrder." : string.Empty);
        }
    }
}
