using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailPartExtends
{
    /// <summary>
    /// Paged and sorted query of engineer production batch detail part extends.
    /// </summary>
    public class GetEngineerProductionBatchDetailPartExtendsInput : PagedAndSortedResultRequestDto
    {
    }
}
