/*
 * Input for creating an item-detail extend: a mandatory order id of up to 30 characters and five
 * checksums of up to 50 characters.
 */
using Fentavan.SplitOrder.ItemDetailExtends;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailExtends
{
    public class ItemDetailExtendCreateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string CheckSum1 { get; set; }
        [StringLength(50)]
        public string CheckSum2 { get; set; }
        [StringLength(50)]
        public string CheckSum3 { get; set; }
        [StringLength(50)]
        public string CheckSum4 { get; set; }
        [StringLength(50)]
        public string CheckSum5 { get; set; }
        /// <summary>
        /// Nullable and without validation attributes, so a create request may omit the order item
        /// detail id.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
    }
}
