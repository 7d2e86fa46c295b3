/*
 * Input for creating a payment order detail; ABP validation requires the order number and limits
 * it and the pay source to 30 characters each.
 */
using Fentavan.Warehouse.PaymentOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.PaymentOrderDetails
{
    public class PaymentOrderDetailCreateDto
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
