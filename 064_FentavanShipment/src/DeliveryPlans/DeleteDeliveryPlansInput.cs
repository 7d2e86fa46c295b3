/*
 * Carries a delete request: a list of delivery plan ids, a list of delivery appointment DTOs and a
 * free-form type string.
 */
using System;
using Fentavan.Shipment.DeliveryAppointments;
using Fentavan.Shipment.DeliveryPlanDetails;
using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryPlans
{
    public class DeleteDeliveryPlansInput
    {
        public List<Guid> Ids { get; set; }
        public List<DeliveryAppointmentDto> DeliveryAppointmentDtos { get; set; }
        public string Type { get; set; }
    }
}
