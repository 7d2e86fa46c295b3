/*
 * Defines the maximum lengths for dispatch vehicle fields and the default sort, ContactPerson
 * ascending, with an optional entity prefix.
 */
namespace Fentavan.Shipment.DispatchVehicles
{
    public static class DispatchVehicleConsts
    {
        private const string DefaultSorting = "{0}ContactPerson asc";

        public const int ContactPersonMaxLength = 256;
        public const int CreatorMaxLength = 256;
        public const int DeliveryAddressMaxLength = 300;
        public const int DeliveryAreaMaxLength = 50;
        public const int DeliveryMethodMaxLength = 50;
        public const int DeliveryPlaceEnvironmentMaxLength = 250;
        public const int DispatchNoMaxLength = 50;
        public const int DispatchTypeMaxLength = 50;
        public const int DriverMaxLength = 50;
        public const int DriverPphoneNumberMaxLength = 256;
        public const int FaxMaxLength = 50;
        public const int LicensePlateNumberMaxLength = 256;
        public const int MobilePhoneMaxLength = 30;
        /// <summary>
        /// Two remark limits coexist: RemarksMaxLength is 500 and RemarkMaxLength below is 3000.
        /// Pick the constant by its exact name, since swapping them changes the allowed length
        /// sixfold.
        /// </summary>
        public const int RemarksMaxLength = 500;
        public const int ShipmentPlannerMaxLength = 256;
        public const int TelMaxLength = 30;
        public const int RemarkMaxLength = 3000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // For example, true returns "DispatchVehicle.ContactPerson asc".
            return string.Format(DefaultSorting, withEntityName ? "DispatchVehicle." : string.Empty);
        }
    }
}
