/*
 * Collects the paging, sorting and filter values a caller passes to GetListAsync, GetAllListAsync
 * and GetAssembliesAsync on the assembly service. Paging and sorting come from its ABP base class.
 * The rest are filters, most of them Min and Max pairs over one numeric value, plus strings and
 * booleans. Every filter is a nullable type or a string, so a caller can set only the ones it
 * needs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Assemblies
{
    /// <summary>
    /// PagedAndSortedResultRequestDto adds SkipCount, MaxResultCount and Sorting. ABP validates
    /// MaxResultCount against a configurable maximum, so one page from GetListAsync is bounded.
    /// </summary>
    public class GetAssembliesInput : PagedAndSortedResultRequestDto
    {

    public string FilterText { get; set; }

    public string OrderId { get; set; }
    /// <summary>
    /// Each Min and Max is nullable on its own, so a pair can be set on one side only.
    /// </summary>
    public float? LClengMin { get; set; }
    public float? LClengMax { get; set; }
    public float? LCwidthMin { get; set; }
    public float? LCwidthMax { get; set; }
    /// <summary>
    /// Cutleng and Cutwidth are spelled with a lower-case l and w here, unlike CutLeng and CutWidth
    /// on the DTOs, so any matching by name must allow for that.
    /// </summary>
    public float? CutlengMin { get; set; }
    public float? CutlengMax { get; set; }
    public float? CutwidthMin { get; set; }
    public float? CutwidthMax { get; set; }
    public int? EdgeCntMin { get; set; }
    public int? EdgeCntMax { get; set; }
    public int? ThickEdgeCntMin { get; set; }
    public int? ThickEdgeCntMax { get; set; }
    public bool? IsMat { get; set; }
    /// <summary>
    /// IsHY is the only drill-flag filter; IsHXDrill and IsHXYDrill on the DTOs have no filter
    /// here.
    /// </summary>
    public bool? IsHY { get; set; }
    public int? DrillTypeMin { get; set; }
    public int? DrillTypeMax { get; set; }
    public float? MaxDiaMin { get; set; }
    public float? MaxDiaMax { get; set; }
    public float? DrillHxnCntMin { get; set; }
    public float? DrillHxnCntMax { get; set; }
    public float? DrillHynCntMin { get; set; }
    public float? DrillHynCntMax { get; set; }
    public float? DrillHxpCntMin { get; set; }
    public float? DrillHxpCntMax { get; set; }
    public float? DrillHypCntMin { get; set; }
    public float? DrillHypCntMax { get; set; }
    public float? DrillVtCntMin { get; set; }
    public float? DrillVtCntMax { get; set; }
    public float? DrillVbCntMin { get; set; }
    public float? DrillVbCntMax { get; set; }
    public float? HasGrooveDMin { get; set; }
    public float? HasGrooveDMax { get; set; }
    public float? HasGrooveRMin { get; set; }
    public float? HasGrooveRMax { get; set; }
    /// <summary>
    /// Filter names do not always equal DTO property names: the DTOs have GrcutHxnCnt, not
    /// HasGrcutHxn.
    /// </summary>
    public float? HasGrcutHxnMin { get; set; }
    public float? HasGrcutHxnMax { get; set; }
    public float? HasGrcutHynMin { get; set; }
    public float? HasGrcutHynMax { get; set; }
    public float? HasGrcutHxpMin { get; set; }
    public float? HasGrcutHxpMax { get; set; }
    public float? HasGrcutHypMin { get; set; }
    public float? HasGrcutHypMax { get; set; }
    /// <summary>
    /// HasGrooveMin and HasGrooveMax are float?, while HasGroove on the DTOs is bool?, so these
    /// bounds cannot be compared to that property directly.
    /// </summary>
    public float? HasGrooveMin { get; set; }
    public float? HasGrooveMax { get; set; }
    /// <summary>
    /// The numbered groove fields come in two sets, 1 and 2. Of these, only the widths and depths
    /// reappear on the DTOs, as single GrooveWI1, GrooveWI2, GrooveDE1 and GrooveDE2 values rather
    /// than ranges.
    /// </summary>
    public bool? ISPassTrough1 { get; set; }
    public bool? ISDistance1 { get; set; }
    public int? GrooveEdge1Min { get; set; }
    public int? GrooveEdge1Max { get; set; }
    public float? GrooveDistance1Min { get; set; }
    public float? GrooveDistance1Max { get; set; }
    public string GrooveSurface1 { get; set; }
    public float? GrooveWI1Min { get; set; }
    public float? GrooveWI1Max { get; set; }
    public float? GrooveDE1Min { get; set; }
    public float? GrooveDE1Max { get; set; }
    public bool? ISPassTrough2 { get; set; }
    public bool? ISDistance2 { get; set; }
    public int? GrooveEdge2Min { get; set; }
    public int? GrooveEdge2Max { get; set; }
    public float? GrooveDistance2Min { get; set; }
    public float? GrooveDistance2Max { get; set; }
    public string GrooveSurface2 { get; set; }
    public float? GrooveWI2Min { get; set; }
    public float? GrooveWI2Max { get; set; }
    public float? GrooveDE2Min { get; set; }
    public float? GrooveDE2Max { get; set; }
    public string TagGroove { get; set; }
    /// <summary>
    /// Orientation is bool? here, so a caller can leave it out, although the DTOs hold a plain
    /// bool.
    /// </summary>
    public bool? Orientation { get; set; }
    public int? LabelDirectionMin { get; set; }
    public int? LabelDirectionMax { get; set; }
    /// <summary>
    /// DrRotation is a string filter, although the DTOs hold it as decimal?, so applying it needs a
    /// conversion between the two types.
    /// </summary>
    public string DrRotation { get; set; }
    public int? DrZeroLineMin { get; set; }
    public int? DrZeroLineMax { get; set; }
    public string DrFlipX { get; set; }
    public string DrFlipY { get; set; }
    public string DrFlipZ { get; set; }
    public bool? FlipGrooving { get; set; }
    public int? Machine11Min { get; set; }
    public int? Machine11Max { get; set; }
    public int? Machine12Min { get; set; }
    public int? Machine12Max { get; set; }
    public int? Machine21Min { get; set; }
    public int? Machine21Max { get; set; }
    public int? Machine22Min { get; set; }
    public int? Machine22Max { get; set; }
    public string EdgebandingProgram1 { get; set; }
    public string EdgebandingProgram2 { get; set; }
    public string EdgebandingProgram3 { get; set; }
    public string EdgebandingProgram4 { get; set; }
    public string GroovingProgram1 { get; set; }
    public string GroovingProgram2 { get; set; }
    public string GroovingProgram3 { get; set; }
    public string GroovingProgram4 { get; set; }
    public string DrFxmString { get; set; }
    public string ExceptionMessage { get; set; }
    public string EdgePath { get; set; }
    public string BDWaterCode { get; set; }
    public string BDPressCode { get; set; }
    public string BDStyleCode { get; set; }
    public string BDColorCode { get; set; }
    public string BDCNCCode { get; set; }
    public int? BDSizeMin { get; set; }
    public int? BDSizeMax { get; set; }
    public string Mirror1 { get; set; }
    public string Mirror2 { get; set; }
    public string DrillProcess { get; set; }
    public int? EdgeIdentificationMin { get; set; }
    public int? EdgeIdentificationMax { get; set; }
    public float? EdgeLengthMin { get; set; }
    public float? EdgeLengthMax { get; set; }
    public string GrooveInfo { get; set; }
    public string HoleInfo { get; set; }
    /// <summary>
    /// HasThroughHole and OrderItemDetailId keep the DTOs' types, bool? and Guid?.
    /// </summary>
    public bool? HasThroughHole { get; set; }
    public Guid? OrderItemDetailId { get; set; }
    }
}
