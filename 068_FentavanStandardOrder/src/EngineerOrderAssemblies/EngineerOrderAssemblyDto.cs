/*
 * Returns one part's EngineerOrderAssembly values to callers, with the same properties in the same
 * order as the create and update inputs but without validation attributes. AuditedEntityDto<Guid>
 * adds Id plus the creation and last-modification time and user fields. Nullable properties can
 * come back null, while value-type ones come back as 0 or false when unset.
 * EngineerOrderAssemblyWithNavigationPropertiesDto pairs an instance with its
 * EngineerOrderItemDetailDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderAssemblies
{
    /// <summary>
    /// The drilling, grooving and edge summary of a part.
    /// </summary>
    public class EngineerOrderAssemblyDto : AuditedEntityDto<Guid>
    {
        public float? CutLeng { get; set; }
        public float? CutWidth { get; set; }
        public float? DrillHxnCnt { get; set; }
        public float? DrillHxpCnt { get; set; }
        public float? DrillHynCnt { get; set; }
        public float? DrillHypCnt { get; set; }
        /// <summary>
        /// DrillType is a nullable int while the neighbouring Cnt fields are floats, so code
        /// reading counts must handle both types.
        /// </summary>
        public int? DrillType { get; set; }
        public float? DrillVbCnt { get; set; }
        public float? DrillVtCnt { get; set; }
        public int? EdgeCnt { get; set; }
        public float? EdgeLength { get; set; }
        public string EdgePath { get; set; }
        public string ExtraProperties { get; set; }
        public float? GrcutHxnCnt { get; set; }
        public float? GrcutHxpCnt { get; set; }
        public float? GrcutHynCnt { get; set; }
        public float? GrcutHypCnt { get; set; }
        public string GrooveBack { get; set; }
        public string GrooveBottom { get; set; }
        public string GrooveFront { get; set; }
        public string GrooveLeft { get; set; }
        public string GrooveRight { get; set; }
        public string GrooveTop { get; set; }
        public bool? HasDrill { get; set; }
        public bool? HasGroove { get; set; }
        /// <summary>
        /// HasGrooveD and HasGrooveR are numbers, not flags; check them for null before use.
        /// </summary>
        public float? HasGrooveD { get; set; }
        public float? HasGrooveR { get; set; }
        public bool? HasThroughGroove { get; set; }
        public bool? HasThroughHole { get; set; }
        public string HoleBack { get; set; }
        public string HoleBottom { get; set; }
        public string HoleFront { get; set; }
        public string HoleLeft { get; set; }
        public string HoleRight { get; set; }
        public string HoleTop { get; set; }
        /// <summary>
        /// These four groove counts and the two flags after them are non-nullable, so this type
        /// always reports a value for them, 0 or false at least.
        /// </summary>
        public int HorizontalBreakingGrooveCnt { get; set; }
        public int HorizontalTroughGrooveCnt { get; set; }
        public bool IsHXDrill { get; set; }
        public bool IsHXYDrill { get; set; }
        public bool? IsHYDrill { get; set; }
        public bool? IsHYGrcut { get; set; }
        public bool? IsMat { get; set; }
        public int? LabelDirection { get; set; }
        public float? LCleng { get; set; }
        public float? LCwidth { get; set; }
        public float? MaxDia { get; set; }
        public float? MinDia { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Orientation is a bool, while FOrientation further down is an int.
        /// </summary>
        public bool Orientation { get; set; }
        public int? ThickEdgeCnt { get; set; }
        public int VerticalBreakingGrooveCnt { get; set; }
        public int VerticalTroughGrooveCnt { get; set; }
        public string ABDHole { get; set; }
        /// <summary>
        /// Nullable: a summary can come back without a part id.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
        public string TrimNext { get; set; }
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
