/*
 * Carries the replacement values for one product-assembly record: sizes, drill and groove counts
 * and lengths, per-face hole and groove text, and flags. It has no Id of its own, and
 * CatalogProductOrderItemDetailId ties it to an order-item detail. Non-nullable numbers and bools
 * always hold a value, while the nullable ones may be left out.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductAssemblies
{
    public class CatalogProductAssemblieUpdateDto
    {
        /// <summary>
        /// Each per-face hole and groove text field, like ABDHole, is capped at 1500 characters.
        /// </summary>
        [StringLength(1500)]
        public string ABDHole { get; set; }
        public float? CutLeng { get; set; }
        public float? CutWidth { get; set; }
        public float? DrillHxnCnt { get; set; }
        public float? DrillHxpCnt { get; set; }
        public float? DrillHynCnt { get; set; }
        public float? DrillHypCnt { get; set; }
        public int? DrillType { get; set; }
        public float? DrillVbCnt { get; set; }
        public float? DrillVtCnt { get; set; }
        public decimal? DrRotation { get; set; }
        public int? DrZeroLine { get; set; }
        public int? EdgeCnt { get; set; }
        public float? EdgeLength { get; set; }
        [StringLength(255)]
        public string EdgePath { get; set; }
        /// <summary>
        /// Required on a non-nullable int, float or bool never fails, because the property always
        /// has a value, so an omitted FOrientation stays at its default 0.
        /// </summary>
        [Required]
        public int FOrientation { get; set; }
        /// <summary>
        /// The four GrcutHLength and four GrcutVLength values are plain floats, so an omitted one
        /// reads as 0.
        /// </summary>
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
        public bool? HasDrill { get; set; }
        public bool? HasGroove { get; set; }
        public float? HasGrooveD { get; set; }
        public float? HasGrooveR { get; set; }
        /// <summary>
        /// HasMill is a non-nullable bool, so leaving it out means false, whereas HasDrill and
        /// HasGroove can be null.
        /// </summary>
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
        /// <summary>
        /// LabelDirection is a nullable int with no range attribute, so any int value, or none,
        /// passes validation.
        /// </summary>
        public int? LabelDirection { get; set; }
        public float? LCleng { get; set; }
        public float? LCwidth { get; set; }
        public float? MaxDia { get; set; }
        /// <summary>
        /// MinABHL and MinABHR are non-nullable decimals, so an omitted value is 0m.
        /// </summary>
        [Required]
        public decimal MinABHL { get; set; }
        [Required]
        public decimal MinABHR { get; set; }
        public float? MinDia { get; set; }
        /// <summary>
        /// NCProgram has no StringLength, so its text has no validated maximum length.
        /// </summary>
        public string NCProgram { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Orientation is a bool, while FOrientation above is an int.
        /// </summary>
        [Required]
        public bool Orientation { get; set; }
        public int? ThickEdgeCnt { get; set; }
        [StringLength(500)]
        public string TrimNext { get; set; }
        [Required]
        public int VerticalBreakingGrooveCnt { get; set; }
        [Required]
        public int VerticalTroughGrooveCnt { get; set; }
        [StringLength(10)]
        public string WorkPosition { get; set; }
        /// <summary>
        /// A nullable Guid pointing at a CatalogProductOrderItemDetail, and it may be null.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
        [StringLength(500)]
        public string EdgeTransition { get; set; }
        /// <summary>
        /// InnerContourCnt and InnerContourThroughHoleCnt are plain ints without Required, and they
        /// still default to 0 when omitted.
        /// </summary>
        public int InnerContourCnt { get; set; }
        public int InnerContourThroughHoleCnt { get; set; }
        /// <summary>
        /// FAspectRatio and CAspectRatio are non-nullable decimals, so each defaults to 0m when a
        /// request leaves it out.
        /// </summary>
        public decimal FAspectRatio { get; set; }//过压板
        public decimal CAspectRatio { get; set; }//虚拟块
        public bool HasNoStandardGroove { get; set; } //非标槽 是否封边板上有 Left 非标槽
    }
}
