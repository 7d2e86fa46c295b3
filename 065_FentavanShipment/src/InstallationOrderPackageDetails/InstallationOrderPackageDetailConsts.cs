/*
 * Sets the length limits for installation order package detail fields and the default sort,
 * InstallationOrderNo ascending.
 */
namespace Fentavan.Shipment.InstallationOrderPackageDetails
{
    public static class InstallationOrderPackageDetailConsts
    {
        private const string DefaultSorting = "{0}InstallationOrderNo asc";

        /// <summary>
        /// This is 200, matching InstallationOrderConsts but not the 30 used in
        /// InstallationOrderStatusConsts.
        /// </summary>
        public const int InstallationOrderNoMaxLength = 200;
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int PackageCodeMaxLength = 50;
        public const int PACategoryMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "InstallationOrderPackageDetail." : string.Empty);
        }
    }
}
