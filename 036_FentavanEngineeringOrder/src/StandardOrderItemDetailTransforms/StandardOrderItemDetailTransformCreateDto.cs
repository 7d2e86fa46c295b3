/*
 * Describes one placed part with three sets of position data: the part's own X, Y, Z and Orx, Ory,
 * Orz; the same for its article; and a box given by its BoxPOS and BoxSize values. The part's
 * contour segments travel inside it, in ItemDetailTransformContourCreateDtos. A batch of these
 * parts reaches the service as JSON through GetStandardOrderItemDetailTransformListInput.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    /// <summary>
    /// One placed part of a standard order as the order's PXM file gives it (size, place and turn of
    /// the part and of its article, its box and contour), created in bulk at import.
    /// </summary>
    public class StandardOrderItemDetailTransformCreateDto
    {
        /// <summary>
        /// OrderId, Barcode and Origin are the only Required strings, so a null or blank value in
        /// any of them fails validation. Their limits come from
        /// StandardOrderItemDetailTransformConsts.
        /// </summary>
        [Required]
        [StringLength(StandardOrderItemDetailTransformConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(StandardOrderItemDetailTransformConsts.BarcodeMaxLength)]
        public string Barcode { get; set; }
        /// <summary>
        /// Required on these floats is always met, since a float cannot be null, so an omitted
        /// value binds as 0 and passes.
        /// </summary>
        [Required]
        public float Width { get; set; }
        [Required]
        public float Height { get; set; }
        [Required]
        public float Depth { get; set; }
        [Required]
        public float X { get; set; }
        [Required]
        public float Y { get; set; }
        [Required]
        public float Z { get; set; }
        [Required]
        public float Orx { get; set; }
        [Required]
        public float Ory { get; set; }
        [Required]
        public float Orz { get; set; }
        [Required]
        public float ArticleX { get; set; }
        [Required]
        public float ArticleY { get; set; }
        [Required]
        public float ArticleZ { get; set; }
        [Required]
        public float ArticleOrx { get; set; }
        [Required]
        public float ArticleOry { get; set; }
        [Required]
        public float ArticleOrz { get; set; }
        [Required]
        [StringLength(StandardOrderItemDetailTransformConsts.OriginMaxLength)]
        public string Origin { get; set; }
        public float ArticleWidth { get; set; }
        public float ArticleHeight { get; set; }
        public float ArticleDepth { get; set; }
        public bool IsNoStandard { get; set; }
        /// <summary>
        /// PartXml and ErrorUid have no length limit. PartXmlId is a separate nullable Guid.
        /// </summary>
        public string PartXml { get; set; }
        public string ErrorUid { get; set; }
        public float BoxSizeX { get; set; }
        public float BoxSizeY { get; set; }
        public float BoxSizeZ { get; set; }
        [StringLength(StandardOrderItemDetailTransformConsts.ProductNameMaxLength)]
        public string ProductName { get; set; }
        [StringLength(StandardOrderItemDetailTransformConsts.RowIdMaxLength)]
        public string RowId { get; set; }
        public float BoxPOSX { get; set; }
        public float BoxPOSY { get; set; }
        public float BoxPOSZ { get; set; }
        [StringLength(StandardOrderItemDetailTransformConsts.PackageCodeMaxLength)]
        public string PackageCode { get; set; }
        [StringLength(StandardOrderItemDetailTransformConsts.MatnameMaxLength)]
        public string Matname { get; set; }
        [StringLength(StandardOrderItemDetailTransformConsts.DetailNameMaxLength)]
        public string DetailName { get; set; }
        public int DetailType { get; set; }
        public bool IsHidden { get; set; }
        public Guid? PartXmlId { get; set; }
        public int PartSequenceNo { get; set; }
        /// <summary>
        /// Matgrid's limit is the literal 50, not a constant like the other limited strings.
        /// </summary>
        [StringLength(50)]
        public string Matgrid { get; set; }
        /// <summary>
        /// The collection is not initialised, so it is null when the caller leaves it out.
        /// </summary>
        public ICollection<StandardOrderItemDetailTransformContourCreateDto> ItemDetailTransformContourCreateDtos { get; set; }
    }
}
