using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetailMetals
{
    /// <summary>
    /// Paged and sorted query of metal fittings, narrowed by order or solution detail when set.
    /// </summary>
    public class GetStandardProductionSolutionDetailMetalsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public Guid? StandardProductionSolutionDetailId { get; set; }
    }
}
