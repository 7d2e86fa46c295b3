/*
 * Carries one order id and one package code as a single pair.
 */
namespace Fentavan.Shipment.DeliveryAppointments.Etos
{
    public class DeliveryAppointmentDetailPackageEto
    {
        public virtual string OrderId { get; set; }
        public virtual string PackageCode { get; set; }
    }
}
