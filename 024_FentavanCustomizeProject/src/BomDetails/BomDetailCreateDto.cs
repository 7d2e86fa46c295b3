/*
 * Input for creating one BOM detail row, with data annotations constraining each field before
 * creation logic sees it. A detail can point to its order in two ways: by the nullable BomOrderId,
 * or by holding a BomOrderCreateDto. That BomOrderCreateDto in turn lists details in its Details
 * collection, so the two types refer to each other and a nested instance can reach itself again
 * through its parent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.CustomizeProject.BomOrders;

namespace Fentavan.CustomizeProject.BomDetails
{
    public class BomDetailCreateDto
    {
        /// <summary>
        /// On a non-nullable int, [Required] is always met: an omitted CNT binds as 0 and still
        /// validates, and the same holds for every int and float field here.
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
        /// <summary>
        /// On a string, [Required] rejects null, empty and whitespace-only values by default, while
        /// StringLength(255) caps the text at 255 characters.
        /// </summary>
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
        /// <summary>
        /// Uses the same 30-character limit as BomOrderCreateDto.OrderId, so any order id valid
        /// there also fits here.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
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
        public Guid? BomOrderId { get; set; }
        public BomOrderCreateDto BomOrderCreateDto { get; set; }
    }
}
