/*
 * Paged and sorted query input for production batches, filtered by order id, plan numbers, batch
 * status, release flag and factory ids. Every filter is nullable or a reference type, so any of
 * them may be omitted.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class GetProductionBatchesByBatchStatusInput : PagedAndSortedResultRequestDto
    {
        public string OrderId { get; set; }
        public List<string> PlanNos { get; set; }
        public BatchStatus? BatchStatus { get; set; }
        public bool? IsRelease { get; set; }
        /// <summary>
        /// 工厂Id
        /// </summary>
        public List<Guid?> FactoryIds { get; set; }
    }
}
