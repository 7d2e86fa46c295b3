/*
 * Input for creating one capacity row, in which every field is required, OrderId is capped at 30
 * characters and OPCode at 20.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderItemDetailCapacities
{
    public class OrderItemDetailCapacityCreateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        public Guid OrderItemDetailId { get; set; }
        [Required]
        [StringLength(20)]
        public string OPCode { get; set; }
        [Required]
        public decimal WorkTime { get; set; }
    }
}
