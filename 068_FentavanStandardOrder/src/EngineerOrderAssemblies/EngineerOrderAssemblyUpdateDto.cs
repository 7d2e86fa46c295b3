/*
 * Carries the new values of one part's EngineerOrderAssembly, field for field the same as
 * EngineerOrderAssemblyCreateDto, with the same attributes. It has no Id, so the record to change
 * is identified outside this object. An omitted nullable field arrives as null and an omitted
 * value-type field as 0 or false, exactly as if the caller had sent those values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderAssemblies
{
    /// <summary>
    /// Input for updating the machining summary of a part; string lengths as
    /// EngineerOrderAssemblyConsts.
    /// </summary>
    public class EngineerOrderAssemblyUpdateDto
    {
        /// <summary>
        /// Nullable floats: null or a value are the only two states, and no range attribute rejects
        /// negatives.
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
        /// EdgePath, like the other attributed strings, is limited only from above; null and empty
        /// text pass.
        /// </summary>
        [StringLength(EngineerOrderAssemblyConsts.EdgePathMaxLength)]
        public string EdgePath { get; set; }
        /// <summary>
        /// ExtraProperties has no length attribute, so any length is accepted here.
        /// </summary>
        public string ExtraProperties { get; set; }
        public float? GrcutHxnCnt { get; set; }
        public float? GrcutHxpCnt { get; set; }
        public float? GrcutHynCnt { get; set; }
        public float? GrcutHypCnt { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.GrooveBackMaxLength)]
        public string GrooveBack { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.GrooveBottomMaxLength)]
        public string GrooveBottom { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.GrooveFrontMaxLength)]
        public string GrooveFront { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.GrooveLeftMaxLength)]
        public string GrooveLeft { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.GrooveRightMaxLength)]
        public string GrooveRight { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.GrooveTopMaxLength)]
        public string GrooveTop { get; set; }
        public bool? HasDrill { get; set; }
        public bool? HasGroove { get; set; }
        /// <summary>
        /// HasGrooveD and HasGrooveR hold numbers, not the true or false of the Has flags beside
        /// them.
        /// </summary>
        public float? HasGrooveD { get; set; }
        public float? HasGrooveR { get; set; }
        public bool? HasThroughGroove { get; set; }
        public bool? HasThroughHole { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.HoleBackMaxLength)]
        public string HoleBack { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.HoleBottomMaxLength)]
        public string HoleBottom { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.HoleFrontMaxLength)]
        public string HoleFront { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.HoleLeftMaxLength)]
        public string HoleLeft { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.HoleRightMaxLength)]
        public string HoleRight { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.HoleTopMaxLength)]
        public string HoleTop { get; set; }
        /// <summary>
        /// Required cannot fail on these non-nullable ints and bools; an omitted value arrives as 0
        /// or false and passes.
        /// </summary>
        [Required]
        public int HorizontalBreakingGrooveCnt { get; set; }
        [Required]
        public int HorizontalTroughGrooveCnt { get; set; }
        [Required]
        public bool IsHXDrill { get; set; }
        [Required]
        public bool IsHXYDrill { get; set; }
        /// <summary>
        /// Three-state flags: true, false or null, unlike the Required bools above.
        /// </summary>
        public bool? IsHYDrill { get; set; }
        public bool? IsHYGrcut { get; set; }
        public bool? IsMat { get; set; }
        public int? LabelDirection { get; set; }
        public float? LCleng { get; set; }
        public float? LCwidth { get; set; }
        public float? MaxDia { get; set; }
        public float? MinDia { get; set; }
        /// <summary>
        /// Not required: an update can carry a null OrderId and still pass validation.
        /// </summary>
        [StringLength(EngineerOrderAssemblyConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [Required]
        public bool Orientation { get; set; }
        public int? ThickEdgeCnt { get; set; }
        [Required]
        public int VerticalBreakingGrooveCnt { get; set; }
        [Required]
        public int VerticalTroughGrooveCnt { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.ABDHoleMaxLength)]
        public string ABDHole { get; set; }
        /// <summary>
        /// Nullable link to the part's EngineerOrderItemDetail; nothing here checks the Guid.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
        [StringLength(EngineerOrderAssemblyConsts.TrimNextMaxLength)]
        public string TrimNext { get; set; }
        /// <summary>
        /// GrooveTop1 and GrooveBottom1 have no length attribute, unlike GrooveTop and GrooveBottom
        /// above.
        /// </summary>
        public string GrooveTop1 { get; set; }
        public string GrooveBottom1 { get; set; }
        /// <summary>
        /// FOrientation through IsTroughDRGroove are non-nullable and unattributed, so each always
        /// has a value, 0 or false by default.
        /// </summary>
        public int FOrientation { get; set; }
        public int GrcutVtCnt { get; set; }
        public int GrcutVbCnt { get; set; }
        public bool IsTopDRGroove { get; set; }
        public bool IsBottomDRGroove { get; set; }
        public bool IsTroughDRGroove { get; set; }
    }
}
