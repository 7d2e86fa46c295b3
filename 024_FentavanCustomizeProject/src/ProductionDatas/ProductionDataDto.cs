/*
 * Output shape for a production data record. EntityDto<Guid> contributes the Guid Id, and the
 * class adds one property for each column in ProductionDataCreateDto, with the same types. It
 * carries no validation attributes. It also carries no audit fields, unlike SawSplitDto and
 * WorkOrderQueueDto, which derive from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.ProductionDatas
{
    /// <summary>
    /// Only Id comes from the base, so creation and modification times are not part of this shape.
    /// </summary>
    public class ProductionDataDto : EntityDto<Guid>
    {
        /// <summary>
        /// No length limits apply to this output, so strings are passed back as they are held.
        /// </summary>
        public string ArtDescript1 { get; set; }

        public string Articleno { get; set; }

        public string Barcode { get; set; }

        /// <summary>
        /// Nullable, so a record without a batch date carries null here, not DateTime.MinValue.
        /// </summary>
        public DateTime? BatchDate { get; set; }

        public string BatchNumber { get; set; }

        public string BatchType { get; set; }

        public string BoardCutting { get; set; }

        public string BoardType { get; set; }

        /// <summary>
        /// Measurements and counts are single-precision float?, so they keep only about seven
        /// significant digits.
        /// </summary>
        public float? CLength { get; set; }

        public string CNCBaecode1 { get; set; }

        public string CNCBaecode2 { get; set; }

        public float? Cnt { get; set; }

        public string Colour { get; set; }

        public string Combination { get; set; }

        public string ComplementNO { get; set; }

        public string Cpid { get; set; }

        public float? CThk { get; set; }

        public string Customer { get; set; }

        public float? CWidth { get; set; }

        public string DetailName { get; set; }

        public string EdgeBanding { get; set; }

        public string EdgeL { get; set; }

        public string EdgeW { get; set; }

        public string Factory { get; set; }

        public string GStandard { get; set; }

        public string Instructions { get; set; }

        /// <summary>
        /// Nullable flag: null stays distinct from false for clients reading the record.
        /// </summary>
        public bool? IsOverfulfill { get; set; }

        public bool? IsStandardPart { get; set; }

        public float? Length { get; set; }

        public string Line { get; set; }

        public string MatCode { get; set; }

        public string Matgrid { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }

        public string MealCode { get; set; }

        public string MealNo { get; set; }

        public string OptimizationType { get; set; }

        public string OrderId { get; set; }

        public float? OverfulfillCnt { get; set; }

        public string PartId { get; set; }

        public string Partlevel { get; set; }

        public string PartOptParams { get; set; }

        public string PartSawParams { get; set; }

        public string PlanNo { get; set; }

        public string PMealCode { get; set; }

        public string PrfInfo1 { get; set; }

        public string PrfInfo2 { get; set; }

        public string PrfInfo3 { get; set; }

        public string PrfInfo4 { get; set; }

        public float? ProcessingCnt { get; set; }

        public float? ProcessingUnit { get; set; }

        public string ProductName { get; set; }

        public float? RLength { get; set; }

        public string Routing { get; set; }

        public float? RThk { get; set; }

        public float? RWidth { get; set; }

        public float? SawCnt { get; set; }

        public string Sequence { get; set; }

        public string Skin { get; set; }

        public string StackNO { get; set; }

        public string StandardPart { get; set; }

        public string Supplement { get; set; }

        public string TaskNumber { get; set; }

        public float? Thk { get; set; }

        public float? Width { get; set; }

        public string Wono { get; set; }

        /// <summary>
        /// Last column, matching the final field of ProductionDataCreateDto.
        /// </summary>
        public float? WonoCnt { get; set; }
    }
}
