using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailMachineCams
{
    /// <summary>
    /// Paged and sorted query of part machine programs, narrowed by order or part when set.
    /// </summary>
    public class GetEngineerOrderItemDetailMachineCamsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
