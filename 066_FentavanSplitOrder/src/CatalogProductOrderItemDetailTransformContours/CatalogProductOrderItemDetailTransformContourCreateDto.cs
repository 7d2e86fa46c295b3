/*
 * Holds the values a caller supplies to create one contour record, with DataAnnotations attributes
 * that validation checks before use.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransformContours
{
    public class CatalogProductOrderItemDetailTransformContourCreateDto
    {
        /// <summary>
        /// Required also rejects empty strings by default, so OrderId needs 1 to 30 characters; a
        /// 31-character value fails.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; } = null!;
        
        public float? SBulge { get; set; }
        
        [Required]
        public bool SBulgeSpecified { get; set; }
        
        [Required]
        public int SCid { get; set; }
        
        [Required]
        public float SegX { get; set; }
        
        [Required]
        public float SegY { get; set; }
        
        [Required]
        public int SSId { get; set; }
        
        [Required]
        public float StartX { get; set; }
        
        [Required]
        public float StartY { get; set; }
        
        [Required]
        public float StartZ { get; set; }
        
        /// <summary>
        /// Nullable, so a contour can be created without a parent transform id.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailTransformId { get; set; }
    }
}
