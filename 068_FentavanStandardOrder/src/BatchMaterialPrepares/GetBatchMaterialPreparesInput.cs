/*
 * Query input for listing batch prepare headers, adding number, status, assign-quantity-range and
 * finish-flag filters to ABP paging and sorting.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.BatchMaterialPrepares
{
    public class GetBatchMaterialPreparesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MPNO { get; set; }
        public string PlanNo { get; set; }
        public AssignStatus? AssignStatus { get; set; }
        public decimal? AssignQuantityMin { get; set; }
        public decimal? AssignQuantityMax { get; set; }
        public bool? IsAssignFinish { get; set; }
    }
}
