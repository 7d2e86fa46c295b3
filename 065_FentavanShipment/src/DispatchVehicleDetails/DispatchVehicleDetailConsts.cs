/*
 * Holds the maximum lengths for dispatch vehicle detail fields and a default sort on Address
 * ascending.
 */
namespace Fentavan.Shipment.DispatchVehicleDetails
{
    public static class DispatchVehicleDetailConsts
    {
        private const string DefaultSorting = "{0}Address asc";

        public const int AddressMaxLength = 300;
        public const int AuditNameMaxLength = 50;
        /// <summary>
        /// Contact, MobilePhone and Tel share a 30-character limit, while the dealer and customer
        /// addresses allow 300.
        /// </summary>
        public const int ContactMaxLength = 30;
        public const int CustomerNameMaxLength = 50;
        public const int DealerAddressMaxLength = 300;
        public const int DealerNameMaxLength = 256;
        public const int DispatchNoMaxLength = 50;
        public const int MobilePhoneMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;
        public const int TelMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "DispatchVehicleDetail.Address asc"; false gives "Address asc".
            return string.Format(DefaultSorting, withEntityName ? "DispatchVehicleDetail." : string.Empty);
        }
    }
}
