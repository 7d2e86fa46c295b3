/*
 * Collects the length limits for the package records and a default sort expression on
 * CatalogPackageCode.
 */
namespace Fentavan.SplitOrder.CatalogOrderPackages
{
    /// <summary>
    /// 套餐管理表OrderPackage
    /// </summary>
    public static class CatalogOrderPackageConsts
    {
        private const string DefaultSorting = "{0}CatalogPackageCode asc";
        public const int CatalogPackageCodeMaxLength = 50;
        public const int FCodeMaxLength = 20;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// ProductName allows 200 characters, the widest limit in this class.
        /// </summary>
        public const int ProductNameMaxLength = 200;
        public const int StoreCodeMaxLength = 20;
        public const int TrayCodeMaxLength = 20;
        public const int TrayInfoCodeMaxLength = 50;
        public const int PackageSizeMaxLength = 100;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogOrderPackage.CatalogPackageCode asc"; false yields
            // "CatalogPackageCode asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogOrderPackage." : string.Empty);
        }
    }
}
