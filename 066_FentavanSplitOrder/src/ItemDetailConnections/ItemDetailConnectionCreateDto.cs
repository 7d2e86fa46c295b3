/*
 * Create input for an item detail connection; when data annotations are validated, OrderId must be
 * non-blank and at most 30 characters, and the other strings are capped from 16 characters for
 * AssemblyId to 200 for Attrval.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailConnections
{
    public class ItemDetailConnectionCreateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(32)]
        public string ArticeId { get; set; }
        [StringLength(32)]
        public string PurchId { get; set; }
        [StringLength(40)]
        public string ModuleKey { get; set; }
        [StringLength(60)]
        public string FunctionKey { get; set; }
        [StringLength(200)]
        public string Attrval { get; set; }
        [StringLength(20)]
        public string Status { get; set; }
        public DateTime? LogDate { get; set; }
        [StringLength(50)]
        public string Barcode { get; set; }
        [StringLength(16)]
        public string AssemblyId { get; set; }
        /// <summary>
        /// Non-nullable Guid, so a value is always present, unlike the nullable ItemDetailId filter
        /// in GetItemDetailConnectionsInput.
        /// </summary>
        public Guid ItemDetailId { get; set; }
    }
}
