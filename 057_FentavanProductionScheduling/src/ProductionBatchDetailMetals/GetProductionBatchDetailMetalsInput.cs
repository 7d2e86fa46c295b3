using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailMetals
{
    /// <summary>
    /// Paged and sorted query of batch metal items.
    /// </summary>
    public class GetProductionBatchDetailMetalsInput : PagedAndSortedResultRequestDto
    {
    }
}
