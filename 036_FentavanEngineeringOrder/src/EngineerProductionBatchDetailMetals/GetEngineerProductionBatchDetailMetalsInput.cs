using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailMetals
{
    /// <summary>
    /// Paged and sorted query of engineer production batch detail metals.
    /// </summary>
    public class GetEngineerProductionBatchDetailMetalsInput : PagedAndSortedResultRequestDto
    {
    }
}
