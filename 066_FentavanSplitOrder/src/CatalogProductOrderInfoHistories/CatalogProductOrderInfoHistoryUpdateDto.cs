/*
 * Input for updating an info-history entry, with the same checks as the create DTO: OrderId is
 * required and up to 30 characters, and FieldValue is capped at 2000, Creator at 256, FieldName at
 * 255 and Barcode at 50.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderInfoHistories
{
    public class CatalogProductOrderInfoHistoryUpdateDto
    {
        [StringLength(50)]
        public string Barcode { get; set; }
        [StringLength(256)]
        public string Creator { get; set; }
        [StringLength(255)]
        public string FieldName { get; set; }
        [StringLength(2000)]
        public string FieldValue { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        public Guid? OrderItemDetailId { get; set; }
    }
}
