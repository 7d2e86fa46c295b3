/*
 * Update input for an item detail connection, matching ItemDetailConnectionCreateDto field for
 * field, including each length limit; changing a limit in only one of them makes the two paths
 * accept different input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailConnections
{
    public class ItemDetailConnectionUpdateDto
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
        /// <summary>
        /// For example, a 201-character Attrval fails validation, while 200 characters pass.
        /// </summary>
        [StringLength(200)]
        public string Attrval { get; set; }
        [StringLength(20)]
        public string Status { get; set; }
        public DateTime? LogDate { get; set; }
        [StringLength(50)]
        public string Barcode { get; set; }
        [StringLength(16)]
        public string AssemblyId { get; set; }
        public Guid ItemDetailId { get; set; }
    }
}
