using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItems
{
    /// <summary>
    /// Paged and sorted query of standard order items; OrderName is the order id the items belong to.
    /// </summary>
    public class GetStandardOrderItemsInput : PagedAndSortedResultRequestDto
    {
        public string OrderName { get; set; }
    }
}
