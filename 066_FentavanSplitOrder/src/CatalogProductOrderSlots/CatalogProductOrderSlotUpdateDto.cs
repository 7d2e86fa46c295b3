/*
 * Carries the full set of slot values for an update, with the same fields and the same length
 * limits as the create input. It has no Id member, so the slot being changed is named outside this
 * object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderSlots
{
    public class CatalogProductOrderSlotUpdateDto
    {
        /// <summary>
        /// A non-nullable float always passes [Required]; if the value is left out, it reads as 0.
        /// </summary>
        [Required]
        public float EndPointFromLength { get; set; }
        public float? GrooveDE { get; set; }
        public float? GrooveDistance { get; set; }
        public int? GrooveEdge { get; set; }
        public float? GrooveEPX { get; set; }
        public float? GrooveEPY { get; set; }
        public float? GrooveEPZ { get; set; }
        public float? GrooveIPX { get; set; }
        public float? GrooveIPY { get; set; }
        public float? GrooveIPZ { get; set; }
        public float? GrooveLength { get; set; }
        /// <summary>
        /// Two characters at most; null is accepted by StringLength.
        /// </summary>
        [StringLength(2)]
        public string GrooveORTYPE { get; set; }
        [StringLength(2)]
        public string GrooveSurface { get; set; }
        public float? GrooveWI { get; set; }
        [StringLength(50)]
        public string GroovingCode { get; set; }
        [StringLength(50)]
        public string Info1 { get; set; }
        [StringLength(50)]
        public string Info2 { get; set; }
        [Required]
        public bool IsThroughGrooveH { get; set; }
        [Required]
        public bool IsThroughGrooveV { get; set; }
        public int? MachClass { get; set; }
        /// <summary>
        /// Thirty characters at most, the same cap as OrderId on the order update input.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        public float? SizeX { get; set; }
        public float? SizeY { get; set; }
        public float? SizeZ { get; set; }
        [Required]
        public float StartPointFromZero { get; set; }
        [Required]
        public int WGTYPE { get; set; }

        /// <summary>
        /// A null here leaves the slot without an item-detail key; a value is only a Guid, and
        /// nothing in this object checks that the detail exists.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }

    }
}
