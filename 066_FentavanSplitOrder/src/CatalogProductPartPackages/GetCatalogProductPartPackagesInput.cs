/*
 * Query input for listing part packages. Paging and sorting come from
 * PagedAndSortedResultRequestDto, and the remaining properties are optional filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPartPackages
{
    public class GetCatalogProductPartPackagesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DetailName { get; set; }

        /// <summary>
        /// Counts are sent as nullable Min/Max pairs, so a range such as OrderCntMin = 2 and
        /// OrderCntMax = 5 can be given, or either side left unset.
        /// </summary>
        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }
        public string OrderId { get; set; }

        public string PackageCode { get; set; }

        public int? PartCntMin { get; set; }
        public int? PartCntMax { get; set; }
        public int? PartOutboundCntMin { get; set; }
        public int? PartOutboundCntMax { get; set; }
        public string PlanNo { get; set; }

        public string ProductName { get; set; }

        public int? StackCntMin { get; set; }
        public int? StackCntMax { get; set; }
        public string upi { get; set; }
        public string FCode { get; set; }
        /// <summary>
        /// Dimensions and areas are single nullable values here, not Min/Max pairs.
        /// </summary>
        public float? Cleng { get; set; }

        public float? Width { get; set; }

        public float? Thk { get; set; }
        
        public decimal? NotInStockArea { get; set; }

        public decimal? InStockArea { get; set; }
    }
}
