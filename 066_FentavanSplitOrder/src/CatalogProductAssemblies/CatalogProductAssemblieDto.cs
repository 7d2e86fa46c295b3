/*
 * Returns one catalog product assembly with the same members as CatalogProductAssemblieCreateDto,
 * plus Id, CreationTime, CreatorId, LastModificationTime and LastModifierId inherited from ABP's
 * AuditedEntityDto<Guid>. It carries no validation attributes, so length caps and presence rules
 * exist only on the create input.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductAssemblies
{
    /// <summary>
    /// The base class supplies the Guid Id and audit fields. This class only declares the assembly
    /// members.
    /// </summary>
    public class CatalogProductAssemblieDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// There is no StringLength here. The 1500-character cap on ABDHole and the other long
        /// strings lives only on the create DTO.
        /// </summary>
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
        /// <summary>
        /// DrRotation stays decimal? as in the create DTO, so copying between the two needs no
        /// conversion.
        /// </summary>
        public decimal? DrRotation { get; set; }
        public int? DrZeroLine { get; set; }
        public int? EdgeCnt { get; set; }
        public float? EdgeLength { get; set; }
        public string EdgePath { get; set; }
        /// <summary>
        /// FOrientation and the Grcut lengths and counts are non-nullable, so a read always shows a
        /// number, 0 when never set.
        /// </summary>
        public int FOrientation { get; set; }
        public float GrcutHLength1 { get; set; }
        public float GrcutHLength2 { get; set; }
        public float GrcutHLength3 { get; set; }
        public float GrcutHLength4 { get; set; }
        public float? GrcutHxnCnt { get; set; }
        public float? GrcutHxpCnt { get; set; }
        public float? GrcutHynCnt { get; set; }
        public float? GrcutHypCnt { get; set; }
        public int GrcutVbCnt { get; set; }
        public float GrcutVLength1 { get; set; }
        public float GrcutVLength2 { get; set; }
        public float GrcutVLength3 { get; set; }
        public float GrcutVLength4 { get; set; }
        public int GrcutVtCnt { get; set; }
        public string GrooveBack { get; set; }
        public string GrooveBottom { get; set; }
        public string GrooveBottom1 { get; set; }
        public string GrooveFront { get; set; }
        public string GrooveLeft { get; set; }
        public string GrooveRight { get; set; }
        public string GrooveTop { get; set; }
        public string GrooveTop1 { get; set; }
        /// <summary>
        /// Nullable flags like HasDrill can come back null, which a reader has to handle separately
        /// from false.
        /// </summary>
        public bool? HasDrill { get; set; }
        public bool? HasGroove { get; set; }
        public float? HasGrooveD { get; set; }
        public float? HasGrooveR { get; set; }
        public bool HasMill { get; set; }
        public bool? HasThroughGroove { get; set; }
        public bool? HasThroughHole { get; set; }
        public string HoleBack { get; set; }
        public string HoleBottom { get; set; }
        public string HoleFront { get; set; }
        public string HoleLeft { get; set; }
        public string HoleRight { get; set; }
        public string HoleTop { get; set; }
        public int HorizontalBreakingGrooveCnt { get; set; }
        public int HorizontalTroughGrooveCnt { get; set; }
        public bool IsBottomDRGroove { get; set; }
        public bool IsHXDrill { get; set; }
        public bool IsHXYDrill { get; set; }
        public bool? IsHYDrill { get; set; }
        public bool? IsHYGrcut { get; set; }
        public bool? IsMat { get; set; }
        public bool IsTopDRGroove { get; set; }
        public bool IsTroughDRGroove { get; set; }
        public int? LabelDirection { get; set; }
        public float? LCleng { get; set; }
        public float? LCwidth { get; set; }
        public float? MaxDia { get; set; }
        public decimal MinABHL { get; set; }
        public decimal MinABHR { get; set; }
        public float? MinDia { get; set; }
        /// <summary>
        /// NCProgram is an unbounded string on both DTOs.
        /// </summary>
        public string NCProgram { get; set; }
        public string OrderId { get; set; }
        public bool Orientation { get; set; }
        public int? ThickEdgeCnt { get; set; }
        public string TrimNext { get; set; }
        public int VerticalBreakingGrooveCnt { get; set; }
        public int VerticalTroughGrooveCnt { get; set; }
        public string WorkPosition { get; set; }
        /// <summary>
        /// Only the Guid of the related order item detail is carried; the related record itself is
        /// not included.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
        public string EdgeTransition { get; set; }
        /// <summary>
        /// These five trailing members are non-nullable here as on the create DTO.
        /// </summary>
        public int InnerContourCnt { get; set; }
        public int InnerContourThroughHoleCnt { get; set; }
        public decimal FAspectRatio { get; set; }
        public decimal CAspectRatio { get; set; }
        public bool HasNoStandardGroove { get; set; }
    }
}
