/*
 * Bundles lists of delivery appointments and appointment package lines to create together. Both
 * lists are null unless the caller sends them.
 */
using Fentavan.Shipment.DeliveryAppointments;
using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryAppointmentDetails
{
    public class GetPackageDeliveryAppointmentDetailInput
    {
        public List<DeliveryAppointmentCreateDto> deliveryAppointmentDtos { get; set; }
        public List<DeliveryAppointmentDetailCreateDto> deliveryAppointmentDetailDtos { get; set; }
    }
}
