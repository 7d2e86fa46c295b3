/*
 * Query input for listing package lines. It has paging and sorting, text and id filters, optional
 * Min/Max ranges for count and measures, and a list of package codes.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryPlanPackageDetails
{
    /// <summary>
    /// The base type supplies SkipCount, MaxResultCount and Sorting.
    /// </summary>
    public class GetDeliveryPlanPackageDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DeliveryPlanNo { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string PACategory { get; set; }
        /// <summary>
        /// Each bound is nullable, so a range can be left open on either side, for example
        /// PackageCntMin = 2 with no maximum.
        /// </summary>
        public int? PackageCntMin { get; set; }
        public int? PackageCntMax { get; set; }
        public float? PackageAreaMin { get; set; }
        public float? PackageAreaMax { get; set; }
        public float? PackageWeightMin { get; set; }
        public float? PackageWeightMax { get; set; }
        public float? PackageVolumeMin { get; set; }
        public float? PackageVolumeMax { get; set; }
        public Guid? DeliveryPlanDetailId { get; set; }
        public string ShippingReservationId { get; set; }
        /// <summary>
        /// Nullable booleans let a query leave the audit or scan state unset instead of forcing
        /// true or false.
        /// </summary>
        public bool? IsAudit { get; set; }
        public bool? IsScanned { get; set; }
        public string Scanner { get; set; }
        /// <summary>
        /// This is a single time value, with no Min/Max pair like the measures have.
        /// </summary>
        public DateTime? ScanTime { get; set; }
        public string ParentOrderId { get; set; }

        /// <summary>
        /// A list for asking about several package codes in one query, next to the single
        /// PackageCode field.
        /// </summary>
        public List<string> PackageCodes { get; set; }
    }
}
