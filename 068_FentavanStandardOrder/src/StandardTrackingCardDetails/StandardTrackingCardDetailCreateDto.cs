/*
 * Input for creating a tracking-card detail. No field is Required, text fields are length-capped,
 * and every link id is nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardTrackingCardDetails
{
    public class StandardTrackingCardDetailCreateDto
    {
        [StringLength(500)]
        public string Description { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// OrderId is capped at 30 here, while the inspection inputs allow 50.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        public decimal Quantity { get; set; }
        [StringLength(50)]
        public string CardNumber { get; set; }
        public Guid? StandardTrackingCardId { get; set; }

        public Guid? StandardOrderUnitId { get; set; }

        public Guid? StandardWorkOrderDetailId { get; set; }
        /// <summary>
        /// Starts at 0 when the caller sends no sequence number.
        /// </summary>
        public int SequenceNo { get; set; } = 0;

        [StringLength(50)]
        public string SourceBatchNo { get; set; }
    }
}
