using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailMetals
{
    /// <summary>
    /// Paged and sorted query of metal fittings, narrowed by order or batch detail when set.
    /// </summary>
    public class GetStandardProductionBatchDetailMetalsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public Guid? StandardProductionBatchDetailId { get; set; }
    }
}
