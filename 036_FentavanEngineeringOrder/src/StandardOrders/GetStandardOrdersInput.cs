using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrders
{
    /// <summary>
    /// Paged and sorted query of standard orders; a null order id applies no condition.
    /// </summary>
    public class GetStandardOrdersInput : PagedAndSortedResultRequestDto
    {
        public string OrderId { get; set; }
    }
}
