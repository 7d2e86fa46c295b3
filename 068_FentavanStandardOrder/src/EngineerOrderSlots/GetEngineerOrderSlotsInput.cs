using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderSlots
{
    /// <summary>
    /// Paged and sorted query of grooves, narrowed by order or part when set.
    /// </summary>
    public class GetEngineerOrderSlotsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
