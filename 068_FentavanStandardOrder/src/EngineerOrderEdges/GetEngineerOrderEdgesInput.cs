using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderEdges
{
    /// <summary>
    /// Paged and sorted query of edge profiles, narrowed by order or part when set.
    /// </summary>
    public class GetEngineerOrderEdgesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
