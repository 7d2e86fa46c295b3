using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetails
{
    /// <summary>
    /// Paged and sorted query of engineer production solution details.
    /// </summary>
    public class GetEngineerProductionSolutionDetailsInput : PagedAndSortedResultRequestDto
    {
    }
}
