/*
 * Input for updating a capacity row, with the same required fields and limits as creation: OrderId
 * is at most 30 characters and OPCode at most 20.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderItemDetailCapacities
{
    public class OrderItemDetailCapacityUpdateDto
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
