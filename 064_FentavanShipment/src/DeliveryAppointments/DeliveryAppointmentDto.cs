/*
 * Read model for a delivery appointment, with the same business fields as
 * DeliveryAppointmentCreateDto apart from ProjectedArea.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryAppointments
{
    /// <summary>
    /// From AuditedEntityDto&lt;Guid&gt; it gets Id plus the creation and last-modification times
    /// and user ids. No validation attributes are declared because this type is only filled for
    /// output.
    /// </summary>
    public class DeliveryAppointmentDto : AuditedEntityDto<Guid>
    {
        public string ShippingReservationId { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string DealerShipName { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string SalesMan { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhone { get; set; }
        public DateTime? PlanDeliveryDate { get; set; }
        public string Remark { get; set; }
        public bool? IsScheduledLoadingPlan { get; set; }
        public string Auditor { get; set; }
        public bool? IsAudit { get; set; }
        public DateTime? AuditDate { get; set; }
        public string LogDeliveryAddress { get; set; }
        public string Consignee { get; set; }
        public string Logistics { get; set; }
        public string LogisticsTel { get; set; }
        public string ExpressDeliveryAddress { get; set; }
        public string DeliveryWay { get; set; }
        /// <summary>
        /// This stays nullable here as on input, so an appointment with no dealer link comes back
        /// with a null DealerId rather than Guid.Empty.
        /// </summary>
        public Guid? DealerId { get; set; }
        public string AuditName { get; set; }
        public string OrderTypeName { get; set; }
        public string WoodNetOrderId { get; set; }
        public Guid? CustomerId { get; set; }
    }
}
