using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderAssemblies
{
    /// <summary>
    /// Paged and sorted query of part machining summaries, narrowed by order or part when set.
    /// </summary>
    public class GetEngineerOrderAssembliesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
