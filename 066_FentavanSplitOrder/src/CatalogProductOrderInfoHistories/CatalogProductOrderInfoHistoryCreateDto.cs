/*
 * Input for creating an info-history entry that holds a field name and value for an order. OrderId
 * is required and at most 30 characters; barcode, creator, field name, field value and item detail
 * id are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderInfoHistories
{
    public class CatalogProductOrderInfoHistoryCreateDto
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
