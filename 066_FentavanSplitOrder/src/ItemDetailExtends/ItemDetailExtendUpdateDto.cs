/*
 * Input for updating an item-detail extend. It mirrors the create input field for field and
 * carries the same length limits.
 */
using Fentavan.SplitOrder.ItemDetailExtends;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailExtends
{
    public class ItemDetailExtendUpdateDto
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
        /// Nullable and unvalidated, so an update may leave the order item detail id unset.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
    }
}
