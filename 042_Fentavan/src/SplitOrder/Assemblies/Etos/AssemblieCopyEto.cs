/*
 * A flat record of one assembly entry: cut and overall size figures, edge counts, drill and groove
 * counts and flags, per-face hole and groove strings, orientation, rotation and aspect values. It
 * has no behaviour; every member is a public auto-property keyed by OrderId and the nullable
 * OrderItemDetailId. Nullable members can stay null when a value was not supplied. The plain int,
 * bool and decimal members fall back to 0 or false, so for those an unset value and a real zero
 * look the same.
 */
using System;

namespace Fentavan.SplitOrder.Assemblies.Etos
{
    /// <summary>
    /// Implementing IAssemblie lets this type be passed wherever that interface is expected; any
    /// holder can change any member through the public setters.
    /// </summary>
    public class AssemblieCopyEto : IAssemblie
    {
        public string OrderId { get; set; }
        public float? LCleng { get; set; }
        public float? LCwidth { get; set; }
        public float? CutLeng { get; set; }
        public float? CutWidth { get; set; }
        public int? EdgeCnt { get; set; }
        public int? ThickEdgeCnt { get; set; }
        public bool? IsMat { get; set; }
        public bool? IsHYDrill { get; set; }
        /// <summary>
        /// IsHXDrill and IsHXYDrill are plain bool, unlike the nullable IsHYDrill just above, so an
        /// unset value reads as false instead of null.
        /// </summary>
        public bool IsHXDrill { get; set; }
        public bool IsHXYDrill { get; set; }
        public int? DrillType { get; set; }
        public float? MaxDia { get; set; }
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
        public bool? HasThroughGroove { get; set; }
        public bool? HasDrill { get; set; }
        public string EdgePath { get; set; }
        public float? EdgeLength { get; set; }
        public bool? HasThroughHole { get; set; }
        /// <summary>
        /// These four groove counts are non-nullable int, so a record that never sets them reports
        /// 0 of each.
        /// </summary>
        public int HorizontalTroughGrooveCnt { get; set; }
        public int HorizontalBreakingGrooveCnt { get; set; }
        public int VerticalTroughGrooveCnt { get; set; }
        public int VerticalBreakingGrooveCnt { get; set; }
        /// <summary>
        /// May be null, so code keyed on it must allow for records without an item detail id.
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
        public int FOrientation { get; set; }
        public decimal? DrRotation { get; set; }
        public int? DrZeroLine { get; set; }
        /// <summary>
        /// MinABHL and MinABHR are non-nullable decimals and read 0 when not assigned.
        /// </summary>
        public decimal MinABHL { get; set; }
        public decimal MinABHR { get; set; }
        public string WorkPosition { get; set; }
        public string EdgeTransition { get; set; }
        public int InnerContourCnt { get; set; }
        public int InnerContourThroughHoleCnt { get; set; }
        /// <summary>
        /// Both aspect ratios are plain decimal, so a missing ratio shows up as 0, not null.
        /// </summary>
        public decimal FAspectRatio { get; set; }
        public decimal CAspectRatio { get; set; }
        public bool HasNoStandardGroove { get; set; }
        public float? GrooveWI1 { get; set; }
        public float? GrooveWI2 { get; set; }
        public float? GrooveDE1 { get; set; }
        public float? GrooveDE2 { get; set; }
        public string TagGroove { get; set; }
    }
}
