/*
 * Length bounds for quotation-history records. Supplier and item codes need 1 to 30 characters,
 * their names 1 to 150, and Creator allows 255.
 */
namespace Fentavan.Warehouse.SupplierQuotationHistory
{
    public static class SupplierQuotationHistoryConsts
    {
        /// <summary>
        /// Uses the same supplier name and code bounds as SupplierConsts.
        /// </summary>
        public const int SupplierNameMinLength = 1;

        public const int SupplierNameMaxLength = 150;

        public const int SupplierCodeMinLength = 1;

        public const int SupplierCodeMaxLength = 30;

        public const int ItemCodeMinLength = 1;

        public const int ItemCodeMaxLength = 30;

        public const int ItemNameMinLength = 1;

        public const int ItemNameMaxLength = 150;

        /// <summary>
        /// 创建人
        /// </summary>
        public const int CreatorMaxLength = 255;
    }
}
