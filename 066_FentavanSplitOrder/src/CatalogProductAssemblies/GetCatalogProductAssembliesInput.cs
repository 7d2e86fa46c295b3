using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductAssemblies
{
    /// <summary>
    /// Describes a paged, sorted query over product-assembly records. The ABP base class supplies
    /// SkipCount, MaxResultCount and Sorting, so SkipCount = 20 with MaxResultCount = 10 asks for
    /// the third page of ten. This class adds a free-text filter and a counterpart for each
    /// update-DTO field. Most numeric fields become nullable Min and Max pairs, while text, bool
    /// and id fields take one nullable value each.
    /// </summary>
    public class GetCatalogProductAssembliesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ABDHole { get; set; }
        /// <summary>
        /// Each bound keeps the type of its source field, so float fields such as CutLeng get
        /// float? bounds.
        /// </summary>
        public float? CutLengMin { get; set; }
        public float? CutLengMax { get; set; }
        public float? CutWidthMin { get; set; }
        public float? CutWidthMax { get; set; }
        public float? DrillHxnCntMin { get; set; }
        public float? DrillHxnCntMax { get; set; }
        public float? DrillHxpCntMin { get; set; }
        public float? DrillHxpCntMax { get; set; }
        public float? DrillHynCntMin { get; set; }
        public float? DrillHynCntMax { get; set; }
        public float? DrillHypCntMin { get; set; }
        public float? DrillHypCntMax { get; set; }
        public int? DrillTypeMin { get; set; }
        public int? DrillTypeMax { get; set; }
        public float? DrillVbCntMin { get; set; }
        public float? DrillVbCntMax { get; set; }
        public float? DrillVtCntMin { get; set; }
        public float? DrillVtCntMax { get; set; }
        /// <summary>
        /// DrRotation bounds are decimal?, matching the decimal on the update DTO, and
        /// DrRotationMin = 90 with DrRotationMax unset sets only the lower side.
        /// </summary>
        public decimal? DrRotationMin { get; set; }
        public decimal? DrRotationMax { get; set; }
        public int? DrZeroLineMin { get; set; }
        public int? DrZeroLineMax { get; set; }
        public int? EdgeCntMin { get; set; }
        public int? EdgeCntMax { get; set; }
        public float? EdgeLengthMin { get; set; }
        public float? EdgeLengthMax { get; set; }
        /// <summary>
        /// Text fields such as EdgePath, and the per-face Groove and Hole strings, take one value
        /// each rather than a range.
        /// </summary>
        public string EdgePath { get; set; }
        /// <summary>
        /// FOrientation is an int, so it gets an int range, while the bool Orientation further down
        /// takes a single bool?.
        /// </summary>
        public int? FOrientationMin { get; set; }
        public int? FOrientationMax { get; set; }
        /// <summary>
        /// The eight GrcutHLength and GrcutVLength fields are required floats on the update DTO,
        /// but here every bound is nullable, so a request may leave them unset.
        /// </summary>
        public float? GrcutHLength1Min { get; set; }
        public float? GrcutHLength1Max { get; set; }
        public float? GrcutHLength2Min { get; set; }
        public float? GrcutHLength2Max { get; set; }
        public float? GrcutHLength3Min { get; set; }
        public float? GrcutHLength3Max { get; set; }
        public float? GrcutHLength4Min { get; set; }
        public float? GrcutHLength4Max { get; set; }
        public float? GrcutHxnCntMin { get; set; }
        public float? GrcutHxnCntMax { get; set; }
        public float? GrcutHxpCntMin { get; set; }
        public float? GrcutHxpCntMax { get; set; }
        public float? GrcutHynCntMin { get; set; }
        public float? GrcutHynCntMax { get; set; }
        public float? GrcutHypCntMin { get; set; }
        public float? GrcutHypCntMax { get; set; }
        /// <summary>
        /// GrcutVbCnt and GrcutVtCnt are ints, unlike the float Grcut counts, so their bounds are
        /// int?.
        /// </summary>
        public int? GrcutVbCntMin { get; set; }
        public int? GrcutVbCntMax { get; set; }
        public float? GrcutVLength1Min { get; set; }
        public float? GrcutVLength1Max { get; set; }
        public float? GrcutVLength2Min { get; set; }
        public float? GrcutVLength2Max { get; set; }
        public float? GrcutVLength3Min { get; set; }
        public float? GrcutVLength3Max { get; set; }
        public float? GrcutVLength4Min { get; set; }
        public float? GrcutVLength4Max { get; set; }
        public int? GrcutVtCntMin { get; set; }
        public int? GrcutVtCntMax { get; set; }
        public string GrooveBack { get; set; }
        public string GrooveBottom { get; set; }
        public string GrooveBottom1 { get; set; }
        public string GrooveFront { get; set; }
        public string GrooveLeft { get; set; }
        public string GrooveRight { get; set; }
        public string GrooveTop { get; set; }
        public string GrooveTop1 { get; set; }
        /// <summary>
        /// Flags that are non-nullable on the update DTO, such as HasMill and IsHXDrill, become
        /// bool? here, so a request can carry true, false or nothing for each.
        /// </summary>
        public bool? HasDrill { get; set; }
        public bool? HasGroove { get; set; }
        public float? HasGrooveDMin { get; set; }
        public float? HasGrooveDMax { get; set; }
        public float? HasGrooveRMin { get; set; }
        public float? HasGrooveRMax { get; set; }
        public bool? HasMill { get; set; }
        public bool? HasThroughGroove { get; set; }
        public bool? HasThroughHole { get; set; }
        public string HoleBack { get; set; }
        public string HoleBottom { get; set; }
        public string HoleFront { get; set; }
        public string HoleLeft { get; set; }
        public string HoleRight { get; set; }
        public string HoleTop { get; set; }
        /// <summary>
        /// The four breaking and trough groove counts are required ints on the update DTO and
        /// nullable int ranges here.
        /// </summary>
        public int? HorizontalBreakingGrooveCntMin { get; set; }
        public int? HorizontalBreakingGrooveCntMax { get; set; }
        public int? HorizontalTroughGrooveCntMin { get; set; }
        public int? HorizontalTroughGrooveCntMax { get; set; }
        public bool? IsBottomDRGroove { get; set; }
        public bool? IsHXDrill { get; set; }
        public bool? IsHXYDrill { get; set; }
        public bool? IsHYDrill { get; set; }
        public bool? IsHYGrcut { get; set; }
        public bool? IsMat { get; set; }
        public bool? IsTopDRGroove { get; set; }
        public bool? IsTroughDRGroove { get; set; }
        public int? LabelDirectionMin { get; set; }
        public int? LabelDirectionMax { get; set; }
        public float? LClengMin { get; set; }
        public float? LClengMax { get; set; }
        public float? LCwidthMin { get; set; }
        public float? LCwidthMax { get; set; }
        public float? MaxDiaMin { get; set; }
        public float? MaxDiaMax { get; set; }
        /// <summary>
        /// MinABHL and MinABHR are decimals, so their bounds are decimal?, and a request with only
        /// MinABHLMax = 5 leaves the lower bound null.
        /// </summary>
        public decimal? MinABHLMin { get; set; }
        public decimal? MinABHLMax { get; set; }
        public decimal? MinABHRMin { get; set; }
        public decimal? MinABHRMax { get; set; }
        public float? MinDiaMin { get; set; }
        public float? MinDiaMax { get; set; }
        public string NCProgram { get; set; }
        public string OrderId { get; set; }
        public bool? Orientation { get; set; }
        public int? ThickEdgeCntMin { get; set; }
        public int? ThickEdgeCntMax { get; set; }
        public string TrimNext { get; set; }
        public int? VerticalBreakingGrooveCntMin { get; set; }
        public int? VerticalBreakingGrooveCntMax { get; set; }
        public int? VerticalTroughGrooveCntMin { get; set; }
        public int? VerticalTroughGrooveCntMax { get; set; }
        public string WorkPosition { get; set; }
        /// <summary>
        /// A nullable Guid, so a request can name one order-item detail or leave this unset.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
        public string EdgeTransition { get; set; }
        /// <summary>
        /// InnerContourCnt and InnerContourThroughHoleCnt take one int? each instead of a Min and
        /// Max pair like the other counts.
        /// </summary>
        public int? InnerContourCnt { get; set; }
        public int? InnerContourThroughHoleCnt { get; set; }
        /// <summary>
        /// FAspectRatio and CAspectRatio are single decimal? values, not ranges.
        /// </summary>
        public decimal? FAspectRatio { get; set; }//过压板
        public decimal? CAspectRatio { get; set; }//虚拟块
        public bool? HasNoStandardGroove { get; set; } //非标槽 是否封边板上有 Left 非标槽
    }
}
