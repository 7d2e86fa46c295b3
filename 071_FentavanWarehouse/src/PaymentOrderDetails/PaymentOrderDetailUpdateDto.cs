/*
 * Input for updating a payment order detail. It has the same rules as creation: the order number
 * is required, and it and the pay source are limited to 30 characters.
 */
using Fentavan.Warehouse.PaymentOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.PaymentOrderDetails
{
    public class PaymentOrderDetailUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string PaymentOrderNo { get; set; }
        [StringLength(30)]
        public string PaySourceNum { get; set; }
        public PaymentOrderStatus? Status { get; set; }
        public Guid? PaymentOrderId { get; set; }
    }
}
