/*
 * Holds string length limits for sales order quote fields and builds their default sort,
 * SalesOrderId ascending.
 */
namespace Fentavan.SalesOrder.SalesOrderQuotes
{
    public static class SalesOrderQuoteConsts
    {
        private const string DefaultSorting = "{0}SalesOrderId asc";
        public const int SalesOrderIdMaxLength = 30;
        public const int SalesOrderQuoteIdMaxLength = 500;
        public const int ObsDesignerUserIdMaxLength = 500;
        public const int QuotationModeNameMaxLength = 500;
        public const int AccountNameMaxLength = 500;
        public const int AccountLogoMaxLength = 500;
        public const int AuditDesignIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int DealerNameMaxLength = 100;
        public const int CostPrimaryChildOrderNoMaxLength = 200;
        /// <summary>
        /// With withEntityName true the result is "SalesOrderQuote.SalesOrderId asc"; with false it
        /// is "SalesOrderId asc", for queries that don't qualify the field with the entity name.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderQuote." : string.Empty);
        }
    }
}
