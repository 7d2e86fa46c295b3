/*
 * Holds the replacement values for an existing contour; its fields and attributes match the create
 * input, and it carries no id of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransformContours
{
    public class CatalogProductOrderItemDetailTransformContourUpdateDto
    {
        /// <summary>
        /// Required plus StringLength(30) means OrderId must be non-empty and no longer than 30
        /// characters.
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
        
        public Guid? CatalogProductOrderItemDetailTransformId { get; set; }
    }
}
