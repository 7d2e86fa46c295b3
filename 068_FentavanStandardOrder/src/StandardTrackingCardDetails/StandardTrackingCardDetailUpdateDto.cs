/*
 * Input for editing a tracking-card detail, with the same fields and length caps as the create
 * input, except that SequenceNo has no initializer.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardTrackingCardDetails
{
    public class StandardTrackingCardDetailUpdateDto
    {
        [StringLength(500)]
        public string Description { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        public decimal Quantity { get; set; }
        [StringLength(50)]
        public string CardNumber { get; set; }
        public Guid? StandardTrackingCardId { get; set; }

        public Guid? StandardOrderUnitId { get; set; }

        public Guid? StandardWorkOrderDetailId { get; set; }
        /// <summary>
        /// It has no initializer but still defaults to 0 when omitted.
        /// </summary>
        public int SequenceNo { get; set; }

        [StringLength(50)]
        public string SourceBatchNo { get; set; }
    }
}
