/*
 * Query input for listing delivery plan detail lines, with paging and sorting inherited and
 * optional per-field filters.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryPlanDetails
{
    /// <summary>
    /// The base type supplies SkipCount, MaxResultCount and Sorting.
    /// </summary>
    public class GetDeliveryPlanDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DeliveryPlanNo { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public Guid? DeliveryPlanId { get; set; }
        public string OrderReceiptCode { get; set; }
        public string ShippingReservationId { get; set; }
        /// <summary>
        /// Unlike the other filters this is a non-nullable decimal, so it always has a value (0
        /// when omitted) and cannot be left unset.
        /// </summary>
        public decimal ProjectedArea { get; set; }
    }
}
