using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailMetals
{
    /// <summary>
    /// Paged and sorted query of solution metal items, by solution; a filter left null is not
    /// applied.
    /// </summary>
    public class GetProductionSolutionDetailMetalsInput : PagedAndSortedResultRequestDto
    {
        public string SolutionNo { get; set; }
    }
}
