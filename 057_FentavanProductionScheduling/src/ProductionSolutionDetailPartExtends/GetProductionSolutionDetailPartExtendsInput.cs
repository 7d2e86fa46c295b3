using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailPartExtends
{
    /// <summary>
    /// Paged and sorted query of production solution part extras.
    /// </summary>
    public class GetProductionSolutionDetailPartExtendsInput : PagedAndSortedResultRequestDto
    {
    }
}
