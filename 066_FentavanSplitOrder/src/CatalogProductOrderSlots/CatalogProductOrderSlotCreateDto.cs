/*
 * Carries the values a client sends to create one slot record: float positions and sizes, nullable
 * groove measurements, short text codes and two flags, plus an optional link to an item detail.
 * The data-annotation checks run on the bound object before its values are used. The update input
 * repeats the same fields with the same limits, so the two accept the same shapes only while their
 * limits match.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderSlots
{
    public class CatalogProductOrderSlotCreateDto
    {
        /// <summary>
        /// [Required] on a float can never fail, because the type has no null; an omitted value is
        /// left at 0, which looks the same as a sent 0.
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
        /// StringLength sets only a maximum: a three-character value fails, while null passes
        /// because the attribute does not check null.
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
        /// Nullable, so a slot can be created with no item detail attached.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
