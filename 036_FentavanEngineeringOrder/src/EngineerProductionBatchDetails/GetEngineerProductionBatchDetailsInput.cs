using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetails
{
    /// <summary>
    /// Paged and sorted query of engineer production batch details.
    /// </summary>
    public class GetEngineerProductionBatchDetailsInput : PagedAndSortedResultRequestDto
    {
    }
}
