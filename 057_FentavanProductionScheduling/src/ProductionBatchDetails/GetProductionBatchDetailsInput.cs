/*
 * Query input for a paged, sorted list of production batch details. ABP's base class supplies
 * MaxResultCount, SkipCount and Sorting, and every criterion here is a string or nullable value
 * that can be left unset.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.ProductionBatchDetails
{
    public class GetProductionBatchDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string Single { get; set; }
        public string SubSingle { get; set; }
        /// <summary>
        /// Count and area ranges use nullable Min/Max pairs, so either end can be left open.
        /// </summary>
        public int? OrderPartCntMin { get; set; }
        public int? OrderPartCntMax { get; set; }
        public float? OrderPartAreaMin { get; set; }
        public float? OrderPartAreaMax { get; set; }
        public string BatchOrderColour1 { get; set; }
        public string BatchOrderColour2 { get; set; }
        public string BatchOrderColour3 { get; set; }
        public string BatchOrderColour4 { get; set; }
        public string BatchOrderColour5 { get; set; }
        public string OrderId { get; set; }
        public Guid? ProductionBatchId { get; set; }
    }
}
