using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderItems
{
    /// <summary>
    /// Paged and sorted query of engineer order items, narrowed by order when set.
    /// </summary>
    public class GetEngineerOrderItemsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public Guid? EngineerOrderId { get; set; }
    }
}
