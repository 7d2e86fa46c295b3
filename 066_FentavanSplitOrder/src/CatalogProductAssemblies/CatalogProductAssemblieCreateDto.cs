/*
 * Carries the values a client sends to create one catalog product assembly record: measurements,
 * counts, flags and long text fields, with DataAnnotations limits on lengths and presence. It has
 * no Id or audit fields. CatalogProductAssemblieDto returns the same members with those added.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductAssemblies
{
    public class CatalogProductAssemblieCreateDto
    {
        /// <summary>
        /// ABDHole and the Groove and Hole strings below are each capped at 1500 characters.
        /// StringLength lets null through, so any of them may be left out.
        /// </summary>
        [StringLength(1500)]
        public string ABDHole { get; set; }
        /// <summary>
        /// Nullable numbers such as this one may stay null. The non-nullable ones further down
        /// always hold a value.
        /// </summary>
        public float? CutLeng { get; set; }
        public float? CutWidth { get; set; }
        public float? DrillHxnCnt { get; set; }
        public float? DrillHxpCnt { get; set; }
        public float? DrillHynCnt { get; set; }
        public float? DrillHypCnt { get; set; }
        public int? DrillType { get; set; }
        public float? DrillVbCnt { get; set; }
        public float? DrillVtCnt { get; set; }
        /// <summary>
        /// DrRotation is decimal? while most measures here are float?, matching the type on
        /// CatalogProductAssemblieDto so values carry across unchanged.
        /// </summary>
        public decimal? DrRotation { get; set; }
        public int? DrZeroLine { get; set; }
        public int? EdgeCnt { get; set; }
        public float? EdgeLength { get; set; }
        [StringLength(255)]
        public string EdgePath { get; set; }
        /// <summary>
        /// [Required] on a non-nullable int, float, decimal or bool never fails, because the
        /// property always holds a value. An omitted field arrives as 0 or false and passes. The
        /// same holds for every [Required] value-type property in this class.
        /// </summary>
        [Required]
        public int FOrientation { get; set; }
        [Required]
        public float GrcutHLength1 { get; set; }
        [Required]
        public float GrcutHLength2 { get; set; }
        [Required]
        public float GrcutHLength3 { get; set; }
        [Required]
        public float GrcutHLength4 { get; set; }
        public float? GrcutHxnCnt { get; set; }
        public float? GrcutHxpCnt { get; set; }
        public float? GrcutHynCnt { get; set; }
        public float? GrcutHypCnt { get; set; }
        [Required]
        public int GrcutVbCnt { get; set; }
        [Required]
        public float GrcutVLength1 { get; set; }
        [Required]
        public float GrcutVLength2 { get; set; }
        [Required]
        public float GrcutVLength3 { get; set; }
        [Required]
        public float GrcutVLength4 { get; set; }
        [Required]
        public int GrcutVtCnt { get; set; }
        [StringLength(1500)]
        public string GrooveBack { get; set; }
        [StringLength(1500)]
        public string GrooveBottom { get; set; }
        [StringLength(1500)]
        public string GrooveBottom1 { get; set; }
        [StringLength(1500)]
        public string GrooveFront { get; set; }
        [StringLength(1500)]
        public string GrooveLeft { get; set; }
        [StringLength(1500)]
        public string GrooveRight { get; set; }
        [StringLength(1500)]
        public string GrooveTop { get; set; }
        [StringLength(1500)]
        public string GrooveTop1 { get; set; }
        /// <summary>
        /// HasDrill and HasGroove are bool?, so null is possible besides true and false, whereas
        /// HasMill below is a plain bool.
        /// </summary>
        public bool? HasDrill { get; set; }
        public bool? HasGroove { get; set; }
        public float? HasGrooveD { get; set; }
        public float? HasGrooveR { get; set; }
        [Required]
        public bool HasMill { get; set; }
        public bool? HasThroughGroove { get; set; }
        public bool? HasThroughHole { get; set; }
        [StringLength(1500)]
        public string HoleBack { get; set; }
        [StringLength(1500)]
        public string HoleBottom { get; set; }
        [StringLength(1500)]
        public string HoleFront { get; set; }
        [StringLength(1500)]
        public string HoleLeft { get; set; }
        [StringLength(1500)]
        public string HoleRight { get; set; }
        [StringLength(1500)]
        public string HoleTop { get; set; }
        [Required]
        public int HorizontalBreakingGrooveCnt { get; set; }
        [Required]
        public int HorizontalTroughGrooveCnt { get; set; }
        [Required]
        public bool IsBottomDRGroove { get; set; }
        [Required]
        public bool IsHXDrill { get; set; }
        [Required]
        public bool IsHXYDrill { get; set; }
        public bool? IsHYDrill { get; set; }
        public bool? IsHYGrcut { get; set; }
        public bool? IsMat { get; set; }
        [Required]
        public bool IsTopDRGroove { get; set; }
        [Required]
        public bool IsTroughDRGroove { get; set; }
        public int? LabelDirection { get; set; }
        public float? LCleng { get; set; }
        public float? LCwidth { get; set; }
        public float? MaxDia { get; set; }
        /// <summary>
        /// MinABHL and MinABHR are non-nullable decimals, so leaving them out yields 0m rather than
        /// an error.
        /// </summary>
        [Required]
        public decimal MinABHL { get; set; }
        [Required]
        public decimal MinABHR { get; set; }
        public float? MinDia { get; set; }
        /// <summary>
        /// NCProgram has no StringLength, so unlike the other strings it has no length cap here.
        /// </summary>
        public string NCProgram { get; set; }
        /// <summary>
        /// OrderId is capped at 30 characters but not required, so null passes validation.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        public bool Orientation { get; set; }
        public int? ThickEdgeCnt { get; set; }
        [StringLength(500)]
        public string TrimNext { get; set; }
        [Required]
        public int VerticalBreakingGrooveCnt { get; set; }
        [Required]
        public int VerticalTroughGrooveCnt { get; set; }
        /// <summary>
        /// WorkPosition allows at most 10 characters; an 11-character value fails validation.
        /// </summary>
        [StringLength(10)]
        public string WorkPosition { get; set; }
        /// <summary>
        /// A nullable Guid, so an assembly can be created without it. Nothing here checks that a
        /// given id exists.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
        [StringLength(500)]
        public string EdgeTransition { get; set; }
        /// <summary>
        /// These last five members carry no attributes. Being value types they still always have a
        /// value, 0, 0m or false when omitted, just like the [Required] ones.
        /// </summary>
        public int InnerContourCnt { get; set; }
        public int InnerContourThroughHoleCnt { get; set; }
        public decimal FAspectRatio { get; set; }
        public decimal CAspectRatio { get; set; }
        public bool HasNoStandardGroove { get; set; }
    }
}
