using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.OperationsCapacities
{
    /// <summary>
    /// Paged and sorted query of operation capacities, narrowed by operation when set.
    /// </summary>
    public class GetOperationsCapacitiesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OpCode { get; set; }
    }
}
