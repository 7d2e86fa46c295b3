using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses
{
    /// <summary>
    /// Paged and sorted query of solution batch browses.
    /// </summary>
    public class GetProductionSolutionBatchBrowsesInput : PagedAndSortedResultRequestDto
    {
    }
}
