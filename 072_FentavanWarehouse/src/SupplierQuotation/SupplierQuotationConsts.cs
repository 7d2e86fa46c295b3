/*
 * Length bounds for the quotation's supplier, item and settlement codes, each 1 to 30 characters.
 */
namespace Fentavan.Warehouse.SupplierQuotation
{
  public static  class SupplierQuotationConsts
    {
        public const int SupplierCodeMinLength = 1;

        public const int SupplierCodeMaxLength = 30;

        public const int ItemCodeMinLengrh = 1;

        public const int ItemCodeMaxLength = 30;

        public const int SettlementCodeMinLength = 1;
        public const int SettlementCodeMaxLength = 30;
    }
}
