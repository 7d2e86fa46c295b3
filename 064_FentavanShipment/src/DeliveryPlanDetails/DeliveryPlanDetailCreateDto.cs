/*
 * Input for creating one delivery plan detail line. The line ties orders and a package code to a
 * delivery plan and copies the customer and logistics details onto it. Only DeliveryPlanNo is
 * required; every other string is optional but limited in length.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DeliveryPlanDetails
{
    public class DeliveryPlanDetailCreateDto
    {
        /// <summary>
        /// This is the only required field, so a create request must name the plan number even when
        /// DeliveryPlanId is also given.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string DeliveryPlanNo { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(30)]
        public string PackageCode { get; set; }
        /// <summary>
        /// Nullable, so a detail can be created before it is linked to a DeliveryPlan by id.
        /// </summary>
        public Guid? DeliveryPlanId { get; set; }
        /// <summary>
        /// The counts and ShippedArea are value types, so any the caller leaves out bind as 0
        /// rather than null.
        /// </summary>
        public int PackagesNum { get; set; }
        public decimal ShippedArea { get; set; }
        public int WorkpiecesNum { get; set; }
        public int HardwareNum { get; set; }
        [StringLength(300)]
        public string CustomerName { get; set; }
        [StringLength(300)]
        public string CustomerAddress { get; set; }
        [StringLength(300)]
        public string CustomerPhone { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        /// <summary>
        /// At 150 characters, this field allows much longer values than the 30-character order
        /// identifiers.
        /// </summary>
        [StringLength(150)]
        public string OrderReceiptCode { get; set; }
        [StringLength(30)]
        public string ShippingReservationId { get; set; }
        [StringLength(256)]
        public string DealerShipName { get; set; }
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
        /// <summary>
        /// Like ShippedArea, this defaults to 0 when omitted.
        /// </summary>
        public decimal ProjectedArea { get; set; }
        public Guid? CustomerId { get; set; }
    }
}
