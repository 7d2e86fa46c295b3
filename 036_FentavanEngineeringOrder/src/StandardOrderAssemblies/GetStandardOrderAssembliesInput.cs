/*
 * Carries the query for a paged, sorted list of standard order assemblies. The ABP base type
 * supplies skip count, page size and sorting, and this class adds a free-text filter plus a filter
 * per assembly field. Numeric fields become Min/Max pairs with both halves nullable, booleans
 * become bool?, and strings stay single values. ABDHole, TrimNext, GrooveTop1, GrooveBottom1,
 * FOrientation, GrcutVtCnt, GrcutVbCnt and the three DRGroove flags of the assembly DTOs have no
 * filter here.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderAssemblies
{

    public class GetStandardOrderAssembliesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free-text filter, separate from the per-field string filters further down.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Each Min/Max pair is two independent properties with no validation attribute, so this
        /// type does not reject a Min that is greater than its Max.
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
        /// <summary>
        /// DrillType is int? in the assembly DTOs, so its bounds are int? rather than float?.
        /// </summary>
        public int? DrillTypeMin { get; set; }
        public int? DrillTypeMax { get; set; }
        public float? DrillVbCntMin { get; set; }
        public float? DrillVbCntMax { get; set; }
        public float? DrillVtCntMin { get; set; }
        public float? DrillVtCntMax { get; set; }
        public int? EdgeCntMin { get; set; }
        public int? EdgeCntMax { get; set; }
        public float? EdgeLengthMin { get; set; }
        public float? EdgeLengthMax { get; set; }
        public string EdgePath { get; set; }
        /// <summary>
        /// ExtraProperties is filtered as one plain string, matching its string type in the
        /// assembly DTOs.
        /// </summary>
        public string ExtraProperties { get; set; }
        public float? GrcutHxnCntMin { get; set; }
        public float? GrcutHxnCntMax { get; set; }
        public float? GrcutHxpCntMin { get; set; }
        public float? GrcutHxpCntMax { get; set; }
        public float? GrcutHynCntMin { get; set; }
        public float? GrcutHynCntMax { get; set; }
        public float? GrcutHypCntMin { get; set; }
        public float? GrcutHypCntMax { get; set; }
        public string GrooveBack { get; set; }
        public string GrooveBottom { get; set; }
        public string GrooveFront { get; set; }
        public string GrooveLeft { get; set; }
        public string GrooveRight { get; set; }
        public string GrooveTop { get; set; }
        public bool? HasDrill { get; set; }
        public bool? HasGroove { get; set; }
        public float? HasGrooveDMin { get; set; }
        public float? HasGrooveDMax { get; set; }
        public float? HasGrooveRMin { get; set; }
        public float? HasGrooveRMax { get; set; }
        public bool? HasThroughGroove { get; set; }
        public bool? HasThroughHole { get; set; }
        public string HoleBack { get; set; }
        public string HoleBottom { get; set; }
        public string HoleFront { get; set; }
        public string HoleLeft { get; set; }
        public string HoleRight { get; set; }
        public string HoleTop { get; set; }
        /// <summary>
        /// These four groove counts are non-nullable int in the assembly DTOs, but their bounds are
        /// int? here, so a query may leave them unset.
        /// </summary>
        public int? HorizontalBreakingGrooveCntMin { get; set; }
        public int? HorizontalBreakingGrooveCntMax { get; set; }
        public int? HorizontalTroughGrooveCntMin { get; set; }
        public int? HorizontalTroughGrooveCntMax { get; set; }
        /// <summary>
        /// IsHXDrill and IsHXYDrill are plain bool in the assembly DTOs. Making them bool? here
        /// gives three states, so null differs from false.
        /// </summary>
        public bool? IsHXDrill { get; set; }
        public bool? IsHXYDrill { get; set; }
        public bool? IsHYDrill { get; set; }
        public bool? IsHYGrcut { get; set; }
        public bool? IsMat { get; set; }
        public int? LabelDirectionMin { get; set; }
        public int? LabelDirectionMax { get; set; }
        public float? LClengMin { get; set; }
        public float? LClengMax { get; set; }
        public float? LCwidthMin { get; set; }
        public float? LCwidthMax { get; set; }
        public float? MaxDiaMin { get; set; }
        public float? MaxDiaMax { get; set; }
        public float? MinDiaMin { get; set; }
        public float? MinDiaMax { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Orientation is also a plain bool in the assembly DTOs and becomes nullable here.
        /// </summary>
        public bool? Orientation { get; set; }
        public int? ThickEdgeCntMin { get; set; }
        public int? ThickEdgeCntMax { get; set; }
        public int? VerticalBreakingGrooveCntMin { get; set; }
        public int? VerticalBreakingGrooveCntMax { get; set; }
        public int? VerticalTroughGrooveCntMin { get; set; }
        public int? VerticalTroughGrooveCntMax { get; set; }
        /// <summary>
        /// Guid? lets a query omit the item-detail id. The assembly DTOs hold the same id as Guid?.
        /// </summary>
        public Guid? StandardOrderItemDetailId { get; set; }
    }
}
