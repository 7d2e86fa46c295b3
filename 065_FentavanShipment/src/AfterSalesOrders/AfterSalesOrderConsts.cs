/*
 * Gives the maximum lengths for after-sales order fields and a default sort on AfterSalesOrderNo
 * ascending. The values match the detail constants, except that SalesOrderIdMaxLength takes the
 * place of OrderIdMaxLength there.
 */
namespace Fentavan.Shipment.AfterSalesOrders
{
    public static class AfterSalesOrderConsts
    {
        private const string DefaultSorting = "{0}AfterSalesOrderNo asc";

        public const int AfterSalesOrderNoMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;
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
            // True yields "AfterSalesOrder.AfterSalesOrderNo asc"; false yields "AfterSalesOrderNo
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "AfterSalesOrder." : string.Empty);
        }
    }
}
