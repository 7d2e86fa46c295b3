/*
 * Holds the maximum-length constants for after-sales order detail fields and builds their default
 * sort expression, which orders by AfterSalesOrderNo ascending.
 */
namespace Fentavan.Shipment.AfterSalesOrderDetails
{
    public static class AfterSalesOrderDetailConsts
    {
        private const string DefaultSorting = "{0}AfterSalesOrderNo asc";

        public const int AfterSalesOrderNoMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int CustomerNameMaxLength = 300;
        public const int CustomerAddressMaxLength = 300;
        public const int CustomerPhoneMaxLength = 300;
        public const int RemarkMaxLength = 500;
        public const int ContractNoMaxLength = 30;
        public const int HandlerMaxLength = 256;
        public const int JudgmentNoMaxLength = 30;
        public const int DealerCodeMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With withEntityName true this returns "AfterSalesOrderDetail.AfterSalesOrderNo asc";
            // with false the placeholder is filled with an empty string, giving "AfterSalesOrderNo
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "AfterSalesOrderDetail." : string.Empty);
        }
    }
}
