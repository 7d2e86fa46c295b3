/*
 * Carries a cancellation request for a delivery appointment: its Guid, its shipping reservation
 * id, an order id and a list of package lines, plus ABP's paging and sorting fields.
 */
using Fentavan.Shipment.DeliveryAppointmentDetails;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryAppointments
{
    public class GetCancelDeliveryAppointmentsInput : PagedAndSortedResultRequestDto
    {
        public Guid id { get; set; }
        public string ShippingReservationId { get; set; }
        public List<DeliveryAppointmentDetailDto> DeliveryAppointmentDetailDtos { get; set; }
        public string OrderId { get; set; }
    }
}
