/*
 * Bounds for product types: ProductTypeCode must be 1 to 30 characters, the only minimum length
 * among these constants classes, the name up to 150 and the remark 500; rows sort by code.
 */
namespace Fentavan.SalesOrder.ProductTypes
{
    public static class ProductTypeConsts
    {
        private const string DefaultSorting = "{0}ProductTypeCode asc";
        public const int ProductTypeCodeMinLength = 1;
        public const int ProductTypeCodeMaxLength = 30;
        public const int ProductTypeNameMaxLength = 150;
        public const int RemarkMaxLength = 500;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProductType." : string.Empty);
        }
    }
}
