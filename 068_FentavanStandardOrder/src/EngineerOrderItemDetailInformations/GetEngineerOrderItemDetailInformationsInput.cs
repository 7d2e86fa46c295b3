using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailInformations
{
    /// <summary>
    /// Paged and sorted query of part information texts, narrowed by order or part when set.
    /// </summary>
    public class GetEngineerOrderItemDetailInformationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
