/*
 * Carries the edited fields of a delivery appointment. It holds the reservation, sales order and
 * order ids, the dealer, the dates and the customer contact data. It also holds the audit state,
 * the delivery method with logistics and pickup details, the order-type data and the projected
 * area. Required makes the three ids mandatory, and StringLength caps each text field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DeliveryAppointments
{
    public class DeliveryAppointmentUpdateDto
    {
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
        /// DeliveryDate, PlanDeliveryDate and AuditDate are nullable, so each can stay empty.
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
        public bool? IsScheduledLoadingPlan { get; set; }
        
        [StringLength(256)]
        public string Auditor { get; set; }
        /// <summary>
        /// IsAudit is a nullable bool, which gives three states: true, false and unset.
        /// </summary>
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
        /// ProjectedArea is a non-nullable decimal, so an omitted value binds as 0.
        /// </summary>
        public decimal ProjectedArea { get; set; }

    }
}
