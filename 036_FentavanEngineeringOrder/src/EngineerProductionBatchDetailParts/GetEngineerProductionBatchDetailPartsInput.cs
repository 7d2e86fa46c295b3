using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailParts
{
    /// <summary>
    /// Paged and sorted query of engineer production batch detail parts.
    /// </summary>
    public class GetEngineerProductionBatchDetailPartsInput : PagedAndSortedResultRequestDto
    {
    }
}
