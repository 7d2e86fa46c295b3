/*
 * Carries the fields a client sends to create a proofing order assembly: cut sizes, drill and
 * groove counts and flags, and per-face hole and groove strings. When the object runs through
 * data-annotation validation, each [StringLength] caps a string's length and lets null pass, and
 * each [Required] marks a field that must be present. The nullable numbers and flags let a client
 * leave a value out.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderAssemblies
{
    /// <summary>
    /// Create input of a proofing order assembly, with the limits of its standard order twin.
    /// </summary>
    public class ProofingOrderAssemblieCreateDto
    {
        /// <summary>
        /// Nullable numeric fields use null for "not given", so code that reads them must keep null
        /// apart from 0.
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
        public int? EdgeCnt { get; set; }
        public float? EdgeLength { get; set; }
        /// <summary>
        /// EdgePath may hold at most 255 characters; null or empty passes the check.
        /// </summary>
        [StringLength(255)]
        public string EdgePath { get; set; }
        /// <summary>
        /// ExtraProperties has no length attribute, so a string of any length passes validation at
        /// this layer.
        /// </summary>
        public string ExtraProperties { get; set; }
        public float? GrcutHxnCnt { get; set; }
        public float? GrcutHxpCnt { get; set; }
        public float? GrcutHynCnt { get; set; }
        public float? GrcutHypCnt { get; set; }
        /// <summary>
        /// Each of the six groove faces here and the six hole faces below allows at most 1500
        /// characters.
        /// </summary>
        [StringLength(1500)]
        public string GrooveBack { get; set; }
        [StringLength(1500)]
        public string GrooveBottom { get; set; }
        [StringLength(1500)]
        public string GrooveFront { get; set; }
        [StringLength(1500)]
        public string GrooveLeft { get; set; }
        [StringLength(1500)]
        public string GrooveRight { get; set; }
        [StringLength(1500)]
        public string GrooveTop { get; set; }
        public bool? HasDrill { get; set; }
        public bool? HasGroove { get; set; }
        public float? HasGrooveD { get; set; }
        public float? HasGrooveR { get; set; }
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
        /// <summary>
        /// [Required] on a non-nullable int or bool is met by any value: if a client omits the
        /// field, it arrives as 0 or false and still passes.
        /// </summary>
        [Required]
        public int HorizontalBreakingGrooveCnt { get; set; }
        [Required]
        public int HorizontalTroughGrooveCnt { get; set; }
        [Required]
        public bool IsHXDrill { get; set; }
        [Required]
        public bool IsHXYDrill { get; set; }
        public bool? IsHYDrill { get; set; }
        public bool? IsHYGrcut { get; set; }
        public bool? IsMat { get; set; }
        public int? LabelDirection { get; set; }
        public float? LCleng { get; set; }
        public float? LCwidth { get; set; }
        public float? MaxDia { get; set; }
        public float? MinDia { get; set; }
        /// <summary>
        /// OrderId is a string of at most 30 characters, unlike the Guid kept in
        /// ProofingOrderItemDetailId.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        public bool Orientation { get; set; }
        public int? ThickEdgeCnt { get; set; }
        [Required]
        public int VerticalBreakingGrooveCnt { get; set; }
        [Required]
        public int VerticalTroughGrooveCnt { get; set; }
        [StringLength(1500)]
        public string ABDHole { get; set; }
        /// <summary>
        /// Nothing here requires ProofingOrderItemDetailId, so a null value passes validation.
        /// </summary>
        public Guid? ProofingOrderItemDetailId { get; set; }
        [StringLength(500)]
        public string TrimNext { get; set; }
        /// <summary>
        /// The fields from here to the end carry no attributes; the non-nullable ones get 0 or
        /// false when omitted, just as the [Required] ones above do.
        /// </summary>
        public string GrooveTop1 { get; set; }
        public string GrooveBottom1 { get; set; }
        public int FOrientation { get; set; }
        public int GrcutVtCnt { get; set; }
        public int GrcutVbCnt { get; set; }
        public bool IsTopDRGroove { get; set; }
        public bool IsBottomDRGroove { get; set; }
        public bool IsTroughDRGroove { get; set; }
    }
}
