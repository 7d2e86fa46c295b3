/*
 * Holds length limits for the transform detail fields and builds the default ordering text,
 * OrderId ascending.
 */
namespace Fentavan.SplitOrder.ItemDetailTransforms
{
    public static class ItemDetailTransformConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// Barcode allows 32, matching every other Barcode limit in these classes; ProductName
        /// allows 200 and DetailName 255.
        /// </summary>
        public const int BarcodeMaxLength = 32;
        public const int OriginMaxLength = 50;
        public const int ProductNameMaxLength = 200;
        public const int PackageCodeMaxLength = 50;
        public const int DetailNameMaxLength = 255;
        public const int MatnameMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailTransform." : string.Empty);
        }
    }
}
