/*
 * Query input for batch materials: paging and sorting are inherited, MatCode and PlanNo act as
 * text filters, and Quantity is a nullable Min and Max range.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineOptimizationBatchMaterials
{
    public class GetEngineOptimizationBatchMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MatCode { get; set; }

        public string PlanNo { get; set; }

        public int? QuantityMin { get; set; }
        public int? QuantityMax { get; set; }
    }
}
