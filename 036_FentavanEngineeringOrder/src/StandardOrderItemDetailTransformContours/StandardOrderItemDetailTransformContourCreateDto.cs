using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours
{
    /// <summary>
    /// One segment of a placed part's contour, from its start point, as the PXM file gives it.
    /// </summary>
    public class StandardOrderItemDetailTransformContourCreateDto
    {
        [Required]
        public string OrderId { get; set; }
        [Required]
        public float StartX { get; set; }
        [Required]
        public float StartY { get; set; }
        [Required]
        public float StartZ { get; set; }
        [Required]
        public float SegX { get; set; }
        [Required]
        public float SegY { get; set; }
        [Required]
        public int SCid { get; set; }
        [Required]
        public int SSId { get; set; }
        public float? SBulge { get; set; }
        public bool SBulgeSpecified { get; set; }
        public Guid? StandardOrderItemDetailTransformId { get; set; }
    }
}
