/*
 * Holds the query parameters for listing delivery appointment package lines: free text,
 * exact-value strings, min and max bounds for count, area, weight and volume, nullable flags, and
 * ABP's paging and sorting fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryAppointmentDetails
{
    public class GetDeliveryAppointmentDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ShippingReservationId { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string PACategory { get; set; }
        /// <summary>
        /// Each quantity has its own nullable Min and Max, so a caller can give one bound, both or
        /// neither.
        /// </summary>
        public int? PackageCntMin { get; set; }
        public int? PackageCntMax { get; set; }
        public float? PackageAreaMin { get; set; }
        public float? PackageAreaMax { get; set; }
        public float? PackageWeightMin { get; set; }
        public float? PackageWeightMax { get; set; }
        public float? PackageVolumeMin { get; set; }
        public float? PackageVolumeMax { get; set; }
        public Guid? DeliveryAppointmentId { get; set; }
        public bool? IsScheduledLoadingPlan { get; set; }
        public bool? IsAudit { get; set; }
        public string ParentOrderId { get; set; }
    }
}
