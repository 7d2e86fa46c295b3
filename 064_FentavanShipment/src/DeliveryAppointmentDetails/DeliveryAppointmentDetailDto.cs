/*
 * Returns one delivery appointment package line with the same fields as the create and update
 * DTOs, plus the Guid Id and the audit fields inherited from ABP's AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryAppointmentDetails
{
    public class DeliveryAppointmentDetailDto : AuditedEntityDto<Guid>
    {
        public string ShippingReservationId { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string PACategory { get; set; }
        public int PackageCnt { get; set; }
        public float PackageArea { get; set; }
        public float PackageWeight { get; set; }
        public float PackageVolume { get; set; }
        /// <summary>
        /// DeliveryAppointmentId is nullable, so a line may carry no appointment link.
        /// </summary>
        public Guid? DeliveryAppointmentId { get; set; }
        public bool? IsScheduledLoadingPlan { get; set; }
        public string ParentOrderId { get; set; }
        public string Customer { get; set; }
    }
}
