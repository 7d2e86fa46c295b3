using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailMetals
{
    /// <summary>
    /// Paged and sorted query of engineer production solution detail metals.
    /// </summary>
    public class GetEngineerProductionSolutionDetailMetalsInput : PagedAndSortedResultRequestDto
    {
    }
}
