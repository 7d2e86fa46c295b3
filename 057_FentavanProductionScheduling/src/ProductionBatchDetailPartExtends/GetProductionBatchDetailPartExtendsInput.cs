using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailPartExtends
{
    /// <summary>
    /// Paged and sorted query of production batch part extras.
    /// </summary>
    public class GetProductionBatchDetailPartExtendsInput : PagedAndSortedResultRequestDto
    {
    }
}
