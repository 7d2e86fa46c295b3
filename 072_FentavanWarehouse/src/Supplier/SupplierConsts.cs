/*
 * Supplier codes need 1 to 30 characters, and names 1 to 150.
 */
namespace Fentavan.Warehouse.Supplier
{
    public static class SupplierConsts
    {
        public const int SupplierCodeMinLength = 1;

        public const int SupplierCodeMaxLength = 30;

        public const int SupplierNameMinLength = 1;

        public const int SupplierNameMaxLength = 150;
    }
}
