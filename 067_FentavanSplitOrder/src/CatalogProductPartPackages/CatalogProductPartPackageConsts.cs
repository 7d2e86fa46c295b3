/*
 * Sets length limits for part package fields and a default ascending sort on DetailName. OrderId
 * allows 100 here, unlike the 30 used for OrderId in every other class in this set.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductPartPackages
{
    public static class CatalogProductPartPackageConsts
    {
        private const string DefaultSorting = "{0}DetailName asc";

        public const Int32 DetailNameMaxLength = 255;

        public const Int32 OrderIdMaxLength = 100;

        public const Int32 PackageCodeMaxLength = 50;

        public const Int32 PlanNoMaxLength = 100;

        public const Int32 ProductNameMaxLength = 100;

        public const Int32 upiMaxLength = 40;

        public const Int32 FCodeMaxLength = 20;

        /// <summary>
        /// Passing true returns "CatalogProductPartPackage.DetailName asc" and passing false
        /// returns "DetailName asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductPartPackage." : string.Empty);
        }
    }
}
