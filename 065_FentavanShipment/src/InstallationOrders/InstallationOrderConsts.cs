/*
 * Holds the maximum lengths for installation order fields and the default sort,
 * InstallationOrderNo ascending.
 */
namespace Fentavan.Shipment.InstallationOrders
{
    public static class InstallationOrderConsts
    {
        private const string DefaultSorting = "{0}InstallationOrderNo asc";

        public const int InstallationOrderNoMaxLength = 200;
        public const int SalesOrderIdMaxLength = 30;
        /// <summary>
        /// OrderIdMaxLength is 500 here, while every other consts class in this document uses 30.
        /// </summary>
        public const int OrderIdMaxLength = 500;
        public const int CustomerNameMaxLength = 300;
        public const int CustomerAddressMaxLength = 300;
        public const int CustomerPhoneMaxLength = 300;
        public const int RemarkMaxLength = 500;
        public const int InstallerNameMaxLength = 500;
        public const int DealerShipNameMaxLength = 256;
        public const int ExceptionMsgMaxLength = 500;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "InstallationOrder.InstallationOrderNo asc"; false yields
            // "InstallationOrderNo asc".
            return string.Format(DefaultSorting, withEntityName ? "InstallationOrder." : string.Empty);
        }
    }
}
