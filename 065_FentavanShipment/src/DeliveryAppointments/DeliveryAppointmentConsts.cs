/*
 * Holds the maximum lengths for delivery appointment fields and builds the default sort,
 * ShippingReservationId ascending, with or without the entity prefix.
 */
namespace Fentavan.Shipment.DeliveryAppointments
{
    public static class DeliveryAppointmentConsts
    {
        private const string DefaultSorting = "{0}ShippingReservationId asc";

        public const int ShippingReservationIdMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int DealerShipNameMaxLength = 256;
        public const int SalesManMaxLength = 256;
        public const int CustomerNameMaxLength = 300;
        public const int CustomerAddressMaxLength = 300;
        public const int CustomerPhoneMaxLength = 300;
        public const int RemarkMaxLength = 500;
        public const int AuditorMaxLength = 256;
        /// <summary>
        /// MaxLength300 and MaxNameLength carry no field name, unlike the other limits here. They
        /// are generic values shared by whichever fields reference them.
        /// </summary>
        public const int MaxLength300 = 300;
        public const int MaxNameLength = 256;
        public const int LogisticsMaxNameLength = 50;
        public const int LogisticsTelMaxNameLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // For example, true returns "DeliveryAppointment.ShippingReservationId asc".
            return string.Format(DefaultSorting, withEntityName ? "DeliveryAppointment." : string.Empty);
        }
    }
}
