using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailParts
{
    /// <summary>
    /// Paged and sorted query of engineer production solution detail parts.
    /// </summary>
    public class GetEngineerProductionSolutionDetailPartsInput : PagedAndSortedResultRequestDto
    {
    }
}
