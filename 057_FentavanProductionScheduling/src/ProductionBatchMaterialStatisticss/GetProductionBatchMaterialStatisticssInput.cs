/*
 * Carries ABP paging and sorting plus free text, three text filters, a decimal area range, an
 * optional material type and an optional batch id; each added field stays null when the caller
 * omits it.
 */
using Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss
{
    public class GetProductionBatchMaterialStatisticssInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string OrderId { get; set; }
        public string MaterialName { get; set; }
        public decimal? MaterialAreaMin { get; set; }
        public decimal? MaterialAreaMax { get; set; }
        public MaterialType? MaterialType { get; set; }
        public Guid? ProductionBatchId { get; set; }
    }
}
