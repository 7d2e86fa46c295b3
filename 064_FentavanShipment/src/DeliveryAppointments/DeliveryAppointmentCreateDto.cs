/*
 * Carries the fields a client sends to create a delivery appointment: three required order
 * identifiers, then optional dealer, customer, logistics and audit details. The [Required] and
 * [StringLength] attributes give each field's rules and length limits. DeliveryAppointmentDto
 * returns almost the same fields, with an Id and audit times added.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace Fentavan.Shipment.DeliveryAppointments
{
    /// <summary>
    /// MVC model validation skips this type, so that pipeline does not check the attributes below.
    /// </summary>
    [ValidateNever]
    public class DeliveryAppointmentCreateDto
    {
        /// <summary>
        /// [Required] turns down null, empty and whitespace-only strings. StringLength(30) then
        /// caps the value at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string ShippingReservationId { get; set; }
        [Required]
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(256)]
        public string DealerShipName { get; set; }
        /// <summary>
        /// A null here means no delivery date was supplied.
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        [StringLength(256)]
        public string SalesMan { get; set; }
        [StringLength(300)]
        public string CustomerName { get; set; }
        [StringLength(300)]
        public string CustomerAddress { get; set; }
        [StringLength(300)]
        public string CustomerPhone { get; set; }
        public DateTime? PlanDeliveryDate { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        /// <summary>
        /// This flag and IsAudit are nullable, so a caller can leave each one unset instead of
        /// sending false.
        /// </summary>
        public bool? IsScheduledLoadingPlan { get; set; }
        [StringLength(256)]
        public string Auditor { get; set; }
        public bool? IsAudit { get; set; }
        public DateTime? AuditDate { get; set; }
        [StringLength(300)]
        public string LogDeliveryAddress { get; set; }
        [StringLength(256)]
        public string Consignee { get; set; }
        [StringLength(50)]
        public string Logistics { get; set; }
        [StringLength(50)]
        public string LogisticsTel { get; set; }
        [StringLength(300)]
        public string ExpressDeliveryAddress { get; set; }
        [StringLength(50)]
        public string DeliveryWay { get; set; }
        [StringLength(50)]
        public string AuditName { get; set; }
        public Guid? DealerId { get; set; }
        [StringLength(50)]
        public string OrderTypeName { get; set; }
        [StringLength(30)]
        public string WoodNetOrderId { get; set; }
        /// <summary>
        /// This is a non-nullable decimal, so an omitted value binds as 0. DeliveryAppointmentDto
        /// has no ProjectedArea property, so the value does not come back in reads.
        /// </summary>
        public decimal ProjectedArea { get; set; }
        public Guid? CustomerId { get; set; }
    }
}
