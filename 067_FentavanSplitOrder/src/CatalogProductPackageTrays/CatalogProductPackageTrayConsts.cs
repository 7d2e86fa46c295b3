/*
 * Caps OrderId at 30 and Barcode at 32 for package trays and sorts ascending on PackageDetailId,
 * which has no length constant here, optionally prefixed with "CatalogProductPackageTray.".
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductPackageTrays
{
    public static class CatalogProductPackageTrayConsts
    {
        private const string DefaultSorting = "{0}PackageDetailId asc";

        public const Int32 OrderIdMaxLength = 30;

        public const Int32 BarcodeMaxLength = 32;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductPackageTray." : string.Empty);
        }
    }
}
