/*
 * Carries the fields for changing one item detail metal record and is checked by DataAnnotations
 * validation. It has no base class and implements no interface.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailMetals
{
    public class ItemDetailMetalUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(100)]
        public string Cpid { get; set; }

        [StringLength(255)]
        public string DetailName { get; set; }

        [StringLength(255)]
        public string ArticleID { get; set; }

        [StringLength(255)]
        public string TextLong { get; set; }

        [StringLength(255)]
        public string Unit { get; set; }

        /// <summary>
        /// Cnt and OrderItemDetailId are value types, so Required accepts any value, including 0
        /// and Guid.Empty.
        /// </summary>
        [Required]
        public float Cnt { get; set; }

        [Required]
        public Guid OrderItemDetailId { get; set; }

    }
}
