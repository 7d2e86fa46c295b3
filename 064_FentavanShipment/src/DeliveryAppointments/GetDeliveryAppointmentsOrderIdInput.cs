/*
 * Requests a paged, sorted lookup of delivery appointments by a single order number.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryAppointments
{
    public class GetDeliveryAppointmentsOrderIdInput : PagedAndSortedResultRequestDto
    {
        public string OrderId { get; set; }
    }
}
