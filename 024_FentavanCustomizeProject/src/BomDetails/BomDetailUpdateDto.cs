/*
 * Input for updating a BOM detail, with the same fields and length limits as BomDetailCreateDto
 * but no nested order object, so the parent can be given only by its Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomDetails
{
    public class BomDetailUpdateDto
    {
        /// <summary>
        /// Numeric [Required] fields accept any value, including 0, because a non-nullable int or
        /// float can never be null.
        /// </summary>
        [Required]
        public int CNT { get; set; }
        [Required]
        public float DE { get; set; }
        [Required]
        public float DIA { get; set; }
        [Required]
        public int DIFFTYPE { get; set; }
        [Required]
        public float EP_X { get; set; }
        [Required]
        public float EP_Y { get; set; }
        [Required]
        public float EP_Z { get; set; }
        [Required]
        [StringLength(255)]
        public string INFO1 { get; set; }
        [Required]
        [StringLength(255)]
        public string INFO2 { get; set; }
        [Required]
        public float IP_X { get; set; }
        [Required]
        public float IP_Y { get; set; }
        [Required]
        public float IP_Z { get; set; }
        [Required]
        public float LENGTH { get; set; }
        [Required]
        public int MACH_CLASS { get; set; }
        [Required]
        public int MACHINING { get; set; }
        [Required]
        [StringLength(32)]
        public string NAME1 { get; set; }
        [Required]
        public float OR_X { get; set; }
        [Required]
        public float OR_Y { get; set; }
        [Required]
        public float OR_Z { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Must be non-empty and at most 2 characters; a three-character code fails validation.
        /// </summary>
        [Required]
        [StringLength(2)]
        public string ORTYPE { get; set; }
        [Required]
        [StringLength(50)]
        public string WGNAME { get; set; }
        [Required]
        public int WGTYPE { get; set; }
        [Required]
        [StringLength(16)]
        public string PartId { get; set; }
        /// <summary>
        /// Carries the parent order's key; it is optional and null passes validation.
        /// </summary>
        public Guid? BomOrderId { get; set; }
    }
}
