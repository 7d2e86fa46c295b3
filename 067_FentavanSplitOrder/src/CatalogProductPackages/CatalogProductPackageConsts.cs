/*
 * Sets length limits for package fields and builds a default ascending sort on BoxHeight.
 * BoxHeight has no length constant here. The PackageCode prefix and suffix limits of 4 each
 * together stay well inside the 50 allowed for PackageCode.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductPackages
{
    public static class CatalogProductPackageConsts
    {
        private const string DefaultSorting = "{0}BoxHeight asc";

        public const Int32 CartonCodeMaxLength = 50;

        public const Int32 DeliveryPlanNoMaxLength = 30;

        public const Int32 FCodeMaxLength = 20;

        public const Int32 OrderIdMaxLength = 30;

        /// <summary>
        /// PACategory is 30 here but 64 in the detail constant classes, so a longer detail category
        /// will not fit this field.
        /// </summary>
        public const Int32 PACategoryMaxLength = 30;

        public const Int32 PackageCodeMaxLength = 50;

        public const Int32 PackageCodePrefixMaxLength = 4;

        public const Int32 PackageCodeSuffixMaxLength = 4;

        public const Int32 ParentOrderIdMaxLength = 30;

        public const Int32 ScanInBoundHandlerMaxLength = 256;

        public const Int32 ScanOutBoundHandlerMaxLength = 256;

        public const Int32 SolutionConfigCodeMaxLength = 100;

        public const Int32 TypeNameMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductPackage." : string.Empty);
        }
    }
}
