/*
 * Takes update input for a shipment's status. It holds four stages, not started, in progress,
 * completed and assigned, and each stage has a flag, a handler name of up to 256 characters and an
 * optional time. Nothing here ties the flags to each other or requires a handler or time when a
 * flag is set. ShipmentNo is capped at 30 characters here, compared with 200 in the package-detail
 * DTOs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.ShippingOrderStatuses
{
    public class ShippingOrderStatusUpdateDto 
    {
        [Required]
        [StringLength(30)]
        public string ShipmentNo { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Each stage follows the same flag, handler and time pattern, and the time is nullable so
        /// that a stage can be left undated.
        /// </summary>
        public bool IsNotStarted { get; set; }
        [StringLength(256)]
        public string NotStartedHandler { get; set; }
        public DateTime? NotStartedDateTime { get; set; }
        public bool IsInProgress { get; set; }
        [StringLength(256)]
        public string InProgressHandler { get; set; }
        public DateTime? InProgressDateTime { get; set; }
        public bool IsCompleted { get; set; }
        [StringLength(256)]
        public string CompletedHandler { get; set; }
        public DateTime? CompletedDateTime { get; set; }
        public bool IsAssigned { get; set; }
        [StringLength(256)]
        public string AssignedHandler { get; set; }
        public DateTime? AssignedDateTime { get; set; }

        public Guid? ShippingOrderId { get; set; }

    }
}
