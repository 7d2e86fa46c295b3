/*
 * Describes a paged, sorted query over material statistics. The base class supplies Sorting,
 * SkipCount and MaxResultCount, and the members here add a free-text filter and per-field
 * criteria.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductMaterialStatistics
{
    public class GetCatalogProductMaterialStatisticsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each numeric field is split into nullable Min and Max members, so a caller can set one
        /// bound, both, or neither.
        /// </summary>
        public double? CntMin { get; set; }
        public double? CntMax { get; set; }

        public string DetailCode { get; set; }

        public string DetailName { get; set; }

        public double? LengthMin { get; set; }
        public double? LengthMax { get; set; }

        public string MatId { get; set; }

        public string MatName { get; set; }

        public double? ThkMin { get; set; }
        public double? ThkMax { get; set; }

        public double? WidthMin { get; set; }
        public double? WidthMax { get; set; }

        public string ProductCode { get; set; }
        /// <summary>
        /// Nullable, so a query can leave the product id unset.
        /// </summary>
        public Guid? CatalogProductId { get; set; }
        public string MaterialStatisticType { get; set; }
        public string Routing { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
    }
}
