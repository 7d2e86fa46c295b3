/*
 * Holds the replacement values for an existing detail transform record, declaring through
 * DataAnnotations which fields validation requires and how long each string may be; unlike the
 * contour inputs it has no parent id.
 */
using System.ComponentModel.DataAnnotations;
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransforms
{
    public class CatalogProductOrderItemDetailTransformUpdateDto
    {
        [Required]
        public float ArticleDepth { get; set; }
        
        [Required]
        public float ArticleHeight { get; set; }
        
        [Required]
        public float ArticleOrx { get; set; }
        
        [Required]
        public float ArticleOry { get; set; }
        
        [Required]
        public float ArticleOrz { get; set; }
        
        [Required]
        public float ArticleWidth { get; set; }
        
        [Required]
        public float ArticleX { get; set; }
        
        [Required]
        public float ArticleY { get; set; }
        
        [Required]
        public float ArticleZ { get; set; }
        
        /// <summary>
        /// Barcode must be non-empty and at most 32 characters.
        /// </summary>
        [Required]
        [StringLength(32)]
        public string Barcode { get; set; } = null!;
        
        [Required]
        public float BoxPOSX { get; set; }
        
        [Required]
        public float BoxPOSY { get; set; }
        
        [Required]
        public float BoxPOSZ { get; set; }
        
        [Required]
        public float BoxSizeX { get; set; }
        
        [Required]
        public float BoxSizeY { get; set; }
        
        [Required]
        public float BoxSizeZ { get; set; }
        
        [Required]
        public float Depth { get; set; }
        
        /// <summary>
        /// Optional strings such as DetailName carry only StringLength, so null passes and only a
        /// value over the limit, here 255 characters, fails.
        /// </summary>
        [StringLength(255)]
        public string? DetailName { get; set; }
        
        /// <summary>
        /// DetailType is a plain int; nothing here limits its range.
        /// </summary>
        [Required]
        public int DetailType { get; set; }
        
        /// <summary>
        /// ErrorUid and PartXml have no length attribute, so this input puts no cap on them.
        /// </summary>
        public string? ErrorUid { get; set; }
        
        [Required]
        public float Height { get; set; }
        
        [Required]
        public bool IsHidden { get; set; }
        
        [Required]
        public bool IsNoStandard { get; set; }
        
        [StringLength(100)]
        public string? Matname { get; set; }
        
        /// <summary>
        /// OrderId and Origin are the only required strings besides Barcode; each needs 1 to 30
        /// characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; } = null!;
        
        [Required]
        [StringLength(30)]
        public string Origin { get; set; } = null!;
        
        [Required]
        public float Orx { get; set; }
        
        [Required]
        public float Ory { get; set; }
        
        [Required]
        public float Orz { get; set; }
        
        /// <summary>
        /// PackageCode may be null or up to 50 characters; a 51-character code fails validation.
        /// </summary>
        [StringLength(50)]
        public string? PackageCode { get; set; }
        
        public string? PartXml { get; set; }
        
        [StringLength(200)]
        public string? ProductName { get; set; }
        
        /// <summary>
        /// RowId shares the 30-character cap of OrderId but, unlike it, may be omitted.
        /// </summary>
        [StringLength(30)]
        public string? RowId { get; set; }
        
        [Required]
        public float Width { get; set; }
        
        [Required]
        public float X { get; set; }
        
        [Required]
        public float Y { get; set; }
        
        [Required]
        public float Z { get; set; }
    }
}
