/*
 * Identifies an appointment detail to delete by an order number, a Guid and a shipping reservation
 * id.
 */
using System;

namespace Fentavan.Shipment.DeliveryAppointmentDetails
{
    public class DeleteDeliveryAppointmentDetailDto
    {
        public string OrderId { get; set; }
        public Guid OId { get; set; }
        public string ShippingReservationId { get; set; }
    }
}
