/*
 * Length bounds for stock fields. Item, WH and supplier codes each need 1 to 30 characters, while
 * batch, specification and type text have only maximums.
 */
namespace Fentavan.Warehouse.Stock
{
    public static class StockConsts
    {
        public const int ItemCodeMinLength = 1;

        public const int ItemCodeMaxLength = 30;

        public const int WHCodeMinLength = 1;

        public const int WHCodeMaxLength = 30;

        public const int SupplierCodeMinLength = 1;

        public const int SupplierCodeMaxLength = 30;

        public const int BatchMaxLength = 30;

        public const int SpecificationsMaxLength = 150;

        public const int ItemTypeDescMaxLength = 150;
    }

}
