/*
 * Carries the new values for an existing connection record, with the same fields and limits as the
 * create input. The record's own Id is not part of this object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailConnections
{
    public class CatalogProductOrderItemDetailConnectionUpdateDto
    {
        [StringLength(32)]
        public string? ArticeId { get; set; }
        [StringLength(16)]
        public string? AssemblyId { get; set; }
        [StringLength(200)]
        public string? Attrval { get; set; }
        [StringLength(50)]
        public string? Barcode { get; set; }
        [StringLength(60)]
        public string? FunctionKey { get; set; }
        public DateTime? LogDate { get; set; }
        [StringLength(40)]
        public string? ModuleKey { get; set; }
        /// <summary>
        /// An update fails validation just as creation does without an OrderId of 1 to 30
        /// characters that is not blank; a 31-character value is rejected.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(32)]
        public string? PurchId { get; set; }
        [StringLength(20)]
        public string? Status { get; set; }
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
