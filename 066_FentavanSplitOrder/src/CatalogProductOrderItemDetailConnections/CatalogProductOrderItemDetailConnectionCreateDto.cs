/*
 * Carries the input for creating one connection record, with DataAnnotations limits that
 * validation checks before the values are used. Every string except OrderId may be null, because
 * StringLength treats null as valid. LogDate and the detail Guid carry no check at all.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailConnections
{
    public class CatalogProductOrderItemDetailConnectionCreateDto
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
        /// OrderId must be set and at most 30 characters; Required rejects null, empty and
        /// whitespace-only strings, so "   " fails as surely as null.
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
