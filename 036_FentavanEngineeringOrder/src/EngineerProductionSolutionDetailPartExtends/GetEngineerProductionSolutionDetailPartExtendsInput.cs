using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailPartExtends
{
    /// <summary>
    /// Paged and sorted query of engineer production solution detail part extends.
    /// </summary>
    public class GetEngineerProductionSolutionDetailPartExtendsInput : PagedAndSortedResultRequestDto
    {
    }
}
