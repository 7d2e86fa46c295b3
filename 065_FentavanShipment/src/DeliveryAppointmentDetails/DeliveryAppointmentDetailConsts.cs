/*
 * Sets the field length limits for delivery appointment detail rows and the default sort on
 * ShippingReservationId ascending.
 */
namespace Fentavan.Shipment.DeliveryAppointmentDetails
{
    public static class DeliveryAppointmentDetailConsts
    {
        private const string DefaultSorting = "{0}ShippingReservationId asc";

        public const int ShippingReservationIdMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int PackageCodeMaxLength = 50;
        public const int PACategoryMaxLength = 30;
        public const int CustomerMaxLength = 80;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "DeliveryAppointmentDetail.ShippingReservationId asc"; false leaves the
            // bare column name.
            return string.Format(DefaultSorting, withEntityName ? "DeliveryAppointmentDetail." : string.Empty);
        }
    }
}
