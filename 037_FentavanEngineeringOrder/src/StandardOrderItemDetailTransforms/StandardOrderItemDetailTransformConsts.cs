/*
 * Maximum string lengths for transformed order item details, with a default sort ascending by
 * ArticleDepth, which has no length constant here. DetailName allows the most, at 255 characters.
 */
namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    public static class StandardOrderItemDetailTransformConsts
    {
        private const string DefaultSorting = "{0}ArticleDepth asc";
        public const int BarcodeMaxLength = 32;
        public const int DetailNameMaxLength = 255;
        public const int MatnameMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int OriginMaxLength = 30;
        public const int PackageCodeMaxLength = 50;
        public const int ProductNameMaxLength = 200;
        public const int RowIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderItemDetailTransform.ArticleDepth asc, and passing
            // false yields ArticleDepth asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderItemDetailTransform." : string.Empty);
        }

    }
}
