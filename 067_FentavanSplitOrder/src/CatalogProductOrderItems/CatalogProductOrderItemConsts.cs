/*
 * Sets length limits for order item fields and builds the default sort on Artcalc1. The three
 * Artcalc fields and ArtDescript1 allow 256 characters. Each of the ten ArticlInfo fields and the
 * fifteen ProductInfo fields allows 80, and OrderName, Posstr and ProductName allow 30.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderItems
{
    public static class CatalogProductOrderItemConsts
    {
        /// <summary>
        /// The sort runs ascending on Artcalc1, one of the 256-character fields.
        /// </summary>
        private const string DefaultSorting = "{0}Artcalc1 asc";

        public const Int32 Artcalc1MaxLength = 256;

        public const Int32 Artcalc2MaxLength = 256;

        public const Int32 Artcalc3MaxLength = 256;

        public const Int32 ArtDescript1MaxLength = 256;

        public const Int32 ArticlInfo1MaxLength = 80;

        public const Int32 ArticlInfo10MaxLength = 80;

        public const Int32 ArticlInfo2MaxLength = 80;

        public const Int32 ArticlInfo3MaxLength = 80;

        public const Int32 ArticlInfo4MaxLength = 80;

        public const Int32 ArticlInfo5MaxLength = 80;

        public const Int32 ArticlInfo6MaxLength = 80;

        public const Int32 ArticlInfo7MaxLength = 80;

        public const Int32 ArticlInfo8MaxLength = 80;

        public const Int32 ArticlInfo9MaxLength = 80;

        public const Int32 GroupnameMaxLength = 80;

        public const Int32 OrderNameMaxLength = 30;

        public const Int32 PosstrMaxLength = 30;

        public const Int32 ProductChecksumMaxLength = 50;

        public const Int32 ProductInfo1MaxLength = 80;

        public const Int32 ProductInfo10MaxLength = 80;

        public const Int32 ProductInfo11MaxLength = 80;

        public const Int32 ProductInfo12MaxLength = 80;

        public const Int32 ProductInfo13MaxLength = 80;

        public const Int32 ProductInfo14MaxLength = 80;

        public const Int32 ProductInfo15MaxLength = 80;

        public const Int32 ProductInfo2MaxLength = 80;

        public const Int32 ProductInfo3MaxLength = 80;

        public const Int32 ProductInfo4MaxLength = 80;

        public const Int32 ProductInfo5MaxLength = 80;

        public const Int32 ProductInfo6MaxLength = 80;

        public const Int32 ProductInfo7MaxLength = 80;

        public const Int32 ProductInfo8MaxLength = 80;

        public const Int32 ProductInfo9MaxLength = 80;

        /// <summary>
        /// ProductName is capped at 30 here, lower than the 100 in CatalogProductConsts, so a name
        /// that fits there can exceed this limit.
        /// </summary>
        public const Int32 ProductNameMaxLength = 30;

        /// <summary>
        /// Passing true returns "CatalogProductOrderItem.Artcalc1 asc" and passing false returns
        /// "Artcalc1 asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItem." : string.Empty);
        }
    }
}
