/*
 * Describes a paged, sorted query over abnormal-report records. The ABP base class supplies
 * SkipCount, MaxResultCount and Sorting, and this class adds a free-text filter plus per-field
 * criteria.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogAbnormals
{
    public class GetCatalogAbnormalsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Description { get; set; }
        public string DetailName { get; set; }
        /// <summary>
        /// Dates and counts are split into nullable Min and Max bounds, so a request may set one
        /// side only, for example ExportDateMin alone.
        /// </summary>
        public DateTime? ExportDateMin { get; set; }
        public DateTime? ExportDateMax { get; set; }
        public string Exporter { get; set; }
        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }
        public string OrderId { get; set; }
        public string PlanNo { get; set; }
        public string ProductName { get; set; }
        public int? ReplacementCntMin { get; set; }
        public int? ReplacementCntMax { get; set; }
        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }
        public string UPI { get; set; }
        public string FCode { get; set; }
        public string Creator { get; set; }
    }
}
