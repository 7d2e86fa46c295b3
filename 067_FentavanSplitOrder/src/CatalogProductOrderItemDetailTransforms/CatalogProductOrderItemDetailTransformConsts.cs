/*
 * Sets length limits for transform detail fields and builds the default ascending sort on
 * ArticleDepth. ArticleDepth has no length constant in this class, so the sort field is not one of
 * the capped fields listed here.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransforms
{
    public static class CatalogProductOrderItemDetailTransformConsts
    {
        private const string DefaultSorting = "{0}ArticleDepth asc";

        public const Int32 BarcodeMaxLength = 32;

        public const Int32 DetailNameMaxLength = 255;

        public const Int32 MatnameMaxLength = 100;

        public const Int32 OrderIdMaxLength = 30;

        public const Int32 OriginMaxLength = 30;

        public const Int32 PackageCodeMaxLength = 50;

        public const Int32 ProductNameMaxLength = 200;

        public const Int32 RowIdMaxLength = 30;

        /// <summary>
        /// Passing true returns "CatalogProductOrderItemDetailTransform.ArticleDepth asc" and
        /// passing false returns "ArticleDepth asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetailTransform." : string.Empty);
        }
    }
}
