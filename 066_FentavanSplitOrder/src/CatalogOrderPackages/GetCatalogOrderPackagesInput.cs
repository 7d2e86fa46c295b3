/*
 * Describes a paged, sorted query over package records. The ABP base class supplies SkipCount,
 * MaxResultCount and Sorting, and this class adds a free-text filter and per-field criteria.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogOrderPackages
{
    public class GetCatalogOrderPackagesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CatalogPackageCode { get; set; }
        /// <summary>
        /// Dates and counts become nullable Min and Max pairs. For instance, StateMin = 1 with
        /// StateMax = 2 bounds State from 1 to 2.
        /// </summary>
        public DateTime? DeliveryDateMin { get; set; }
        public DateTime? DeliveryDateMax { get; set; }
        /// <summary>
        /// FactotyId and the text fields take single values rather than ranges.
        /// </summary>
        public Guid? FactotyId { get; set; }
        public string FCode { get; set; }
        /// <summary>
        /// IsDeleted is a nullable bool, so a request can leave it unset instead of choosing true
        /// or false.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }
        public string OrderId { get; set; }
        public string ProductName { get; set; }
        public int? StateMin { get; set; }
        public int? StateMax { get; set; }
        public string StoreCode { get; set; }
        public string TrayCode { get; set; }
        public string TrayInfoCode { get; set; }
        public int? TrayOutBoundPackCntMin { get; set; }
        public int? TrayOutBoundPackCntMax { get; set; }
        public int? TrayPlanPackCntMin { get; set; }
        public int? TrayPlanPackCntMax { get; set; }
        public int? TrayRemainingPackCntMin { get; set; }
        public int? TrayRemainingPackCntMax { get; set; }
        public int? TrayTotalPackCntMin { get; set; }
        public int? TrayTotalPackCntMax { get; set; }
        public string PackageSize { get; set; }
    }
}
