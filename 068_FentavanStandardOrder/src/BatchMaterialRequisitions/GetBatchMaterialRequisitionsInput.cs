/*
 * Query input for listing batch requisition headers by number, plan number and a nullable finish
 * flag, on top of ABP paging and sorting.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.BatchMaterialRequisitions
{
    public class GetBatchMaterialRequisitionsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MRNO { get; set; }
        public string PlanNo { get; set; }
        public bool? IsRequisitionFinish { get; set; }
    }
}
