/*
 * Pairs one work order detail with its parent work order so both travel in a single response;
 * EngineerWorkOrder may be null when unset.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerWorkOrderDetails
{
    public class EngineerWorkOrderDetailWithNavigationPropertiesDto
    {
        public EngineerWorkOrderDetailDto EngineerWorkOrderDetail { get; set; }
        public EngineerWorkOrderDto EngineerWorkOrder { get; set; }
    }
}
