/*
 * Carries the query for listing optimize saw records, with ABP paging and sorting, a free-text
 * filter and exact-value fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.OptimizeSaws
{
    public class GetOptimizeSawsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string Wono { get; set; }
        public string SawContent { get; set; }
        public Guid? WorkOrderId { get; set; }
        public string OptimizeParameter { get; set; }

    }
}
