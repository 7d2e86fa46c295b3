/*
 * Carries the values a caller supplies to create one assembly: sizes, edge, drill and groove
 * counts, per-face hole and groove strings, machining flags and a link to an order item detail. It
 * implements IAssemblie, as AssemblyDto and AssemblyUpdateDto do, so code written against that
 * interface can read all three. It has no Id; CreateAsync returns the stored record as an
 * AssemblyDto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Assemblies
{
    public class AssemblyCreateDto : IAssemblie
{
        /// <summary>
        /// When ABP validates application service input, an OrderId longer than 30 characters is
        /// rejected before the service runs. StringLengthAttribute treats null as valid, so an
        /// omitted OrderId passes this check.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Nullable members stay null when a caller leaves them out, so the receiver can tell an
        /// absent length from an explicit 0.
        /// </summary>
        public float? LCleng { get; set; }
        public float? LCwidth { get; set; }
        public float? CutLeng { get; set; }
        public float? CutWidth { get; set; }
        public int? EdgeCnt { get; set; }
        public int? ThickEdgeCnt { get; set; }
        public bool? IsMat { get; set; }
        public bool? IsHYDrill { get; set; }
        /// <summary>
        /// IsHXDrill and IsHXYDrill are plain bool, unlike IsHYDrill above, so an omitted value
        /// arrives as false and cannot be told apart from a false that was sent.
        /// </summary>
        public bool IsHXDrill { get; set; }
        public bool IsHXYDrill { get; set; }
        public int? DrillType { get; set; }
        public float? MaxDia { get; set; }
        /// <summary>
        /// Drill counts are float?, so a fractional value such as 2.5 binds without error; nothing
        /// in this class limits them to whole numbers.
        /// </summary>
        public float? DrillHxnCnt { get; set; }
        public float? DrillHynCnt { get; set; }
        public float? DrillHxpCnt { get; set; }
        public float? DrillHypCnt { get; set; }
        public float? DrillVtCnt { get; set; }
        public float? DrillVbCnt { get; set; }
        public float? HasGrooveD { get; set; }
        public float? HasGrooveR { get; set; }
        public float? GrcutHxnCnt { get; set; }
        public float? GrcutHynCnt { get; set; }
        public float? GrcutHxpCnt { get; set; }
        public float? GrcutHypCnt { get; set; }
        public bool? HasGroove { get; set; }
        public bool? HasDrill { get; set; }
        public string EdgePath { get; set; }
        public float? EdgeLength { get; set; }
        public bool? HasThroughHole { get; set; }
        public bool? HasThroughGroove { get; set; }
        /// <summary>
        /// These four groove counts are non-nullable int and are 0 whenever the caller does not
        /// send them.
        /// </summary>
        public int HorizontalTroughGrooveCnt { get; set; }
        public int HorizontalBreakingGrooveCnt { get; set; }
        public int VerticalTroughGrooveCnt { get; set; }
        public int VerticalBreakingGrooveCnt { get; set; }
        /// <summary>
        /// Nullable, so an assembly can be created without any order item detail set.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        public string HoleFront { get; set; }
        public string HoleBack { get; set; }
        public string HoleLeft { get; set; }
        public string HoleRight { get; set; }
        public string HoleTop { get; set; }
        public string HoleBottom { get; set; }
        public string GrooveFront { get; set; }
        public string GrooveBack { get; set; }
        public string GrooveLeft { get; set; }
        public string GrooveRight { get; set; }
        public string GrooveTop { get; set; }
        public string GrooveBottom { get; set; }
        public string ABDHole { get; set; }
        public string TrimNext { get; set; }
        public string GrooveTop1 { get; set; }
        public string GrooveBottom1 { get; set; }
        public bool Orientation { get; set; }
        public int FOrientation { get; set; }
        public int GrcutVtCnt { get; set; }
        public int GrcutVbCnt { get; set; }
        public bool IsTopDRGroove { get; set; }
        public bool IsBottomDRGroove { get; set; }
        public bool IsTroughDRGroove { get; set; }
        public bool HasMill { get; set; }
        public string NCProgram { get; set; }
        public decimal? DrRotation { get; set; }

        public int? DrZeroLine { get; set; }

        /// <summary>
        /// MinABHL, MinABHR and the two aspect ratios are non-nullable decimals that default to 0,
        /// unlike DrRotation above, which is decimal? and stays null when omitted.
        /// </summary>
        public decimal MinABHL { get; set; }
        public decimal MinABHR { get; set; }
        public string WorkPosition { get; set; }
        public string EdgeTransition { get; set; }
        public int InnerContourCnt { get; set; }
        public int InnerContourThroughHoleCnt { get; set; }
        public decimal FAspectRatio { get; set; }
        public decimal CAspectRatio { get; set; }
        /// <summary>
        /// 是否含有非标加工槽
        /// </summary>
        public bool HasNoStandardGroove { get; set; }
        /// <summary>
        /// 部件封条工序1宽度（WI）
        /// </summary>
        public float? GrooveWI1 { get; set; }
        /// <summary>
        /// 部件封条工序2宽度（WI）
        /// </summary>
        public float? GrooveWI2 { get; set; }
        /// <summary>
        /// 部件封条工序1深度（DE）
        /// </summary>
        public float? GrooveDE1 { get; set; }
        /// <summary>
        /// 部件封条工序2深度（DE）
        /// </summary>
        public float? GrooveDE2 { get; set; }
        /// <summary>
        /// 部件封条顺式加工码
        /// </summary>
        public string TagGroove { get; set; }
    }
}
