/*
 * Sets string length limits for metal detail fields and exposes an ascending sort on ArticleID.
 * GetDefaultSorting(true) returns "CatalogProductOrderItemDetailMetal.ArticleID asc" and false
 * returns "ArticleID asc".
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMetals
{
    public static class CatalogProductOrderItemDetailMetalConsts
    {
        private const string DefaultSorting = "{0}ArticleID asc";

        /// <summary>
        /// ArticleID is also the default sort field, and it allows up to 255 characters.
        /// </summary>
        public const Int32 ArticleIDMaxLength = 255;

        public const Int32 CpidMaxLength = 100;

        public const Int32 DetailNameMaxLength = 255;

        public const Int32 OrderIdMaxLength = 30;

        public const Int32 TextLongMaxLength = 255;

        public const Int32 UnitMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetailMetal." : string.Empty);
        }
    }
}
