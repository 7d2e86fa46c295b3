/*
 * Paged and sorted query input with a free-text filter plus separate PlanNo and MaterialCode
 * filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVMaterials
{
    public class GetCSVMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

        public string MaterialCode { get; set; }

    }
}
