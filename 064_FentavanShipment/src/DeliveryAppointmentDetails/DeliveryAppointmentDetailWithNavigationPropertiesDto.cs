/*
 * Pairs a delivery appointment package line with the delivery appointment it links to, so both are
 * returned in one object.
 */
using Fentavan.Shipment.DeliveryAppointments;

namespace Fentavan.Shipment.DeliveryAppointmentDetails
{
    public class DeliveryAppointmentDetailWithNavigationPropertiesDto
    {
        public DeliveryAppointmentDetailDto DeliveryAppointmentDetail { get; set; }

        public DeliveryAppointmentDto DeliveryAppointment { get; set; }
        
    }
}
