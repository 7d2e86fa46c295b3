/*
 * Input for changing a production data record: a wide set of optional fields covering order,
 * batch, material, part size, edging and routing details. No property is Required and StringLength
 * accepts null, so any subset may be sent; only non-null strings over their limit fail validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.ProductionDatas
{
    public class ProductionDataUpdateDto
    {
        /// <summary>
        /// Limits vary by field, from 2 to 255 characters, so a length check has to follow each
        /// attribute rather than one shared value.
        /// </summary>
        [StringLength(100)]
        public string ArtDescript1 { get; set; }

        [StringLength(30)]
        public string Articleno { get; set; }

        [StringLength(255)]
        public string Barcode { get; set; }

        /// <summary>
        /// Nullable DateTime, so an absent batch date binds as null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? BatchDate { get; set; }

        [StringLength(100)]
        public string BatchNumber { get; set; }

        [StringLength(50)]
        public string BatchType { get; set; }

        [StringLength(100)]
        public string BoardCutting { get; set; }

        [StringLength(100)]
        public string BoardType { get; set; }

        /// <summary>
        /// Sizes come in three trios, with no prefix, a C prefix and an R prefix, all nullable
        /// float.
        /// </summary>
        public float? CLength { get; set; }

        /// <summary>
        /// Both CNC fields allow 225 characters, unlike the 255 of Barcode.
        /// </summary>
        [StringLength(225)]
        public string CNCBaecode1 { get; set; }

        [StringLength(225)]
        public string CNCBaecode2 { get; set; }

        /// <summary>
        /// Counts such as this, SawCnt, ProcessingCnt, OverfulfillCnt and WonoCnt are float, so
        /// fractional quantities bind without error.
        /// </summary>
        public float? Cnt { get; set; }

        [StringLength(100)]
        public string Colour { get; set; }

        [StringLength(100)]
        public string Combination { get; set; }

        [StringLength(225)]
        public string ComplementNO { get; set; }

        [StringLength(100)]
        public string Cpid { get; set; }

        public float? CThk { get; set; }

        [StringLength(60)]
        public string Customer { get; set; }

        public float? CWidth { get; set; }

        [StringLength(100)]
        public string DetailName { get; set; }

        [StringLength(100)]
        public string EdgeBanding { get; set; }

        [StringLength(100)]
        public string EdgeL { get; set; }

        [StringLength(100)]
        public string EdgeW { get; set; }

        [StringLength(100)]
        public string Factory { get; set; }

        [StringLength(100)]
        public string GStandard { get; set; }

        [StringLength(100)]
        public string Instructions { get; set; }

        /// <summary>
        /// Nullable bool flags keep unset distinct from false, unlike the plain bools of the other
        /// DTOs.
        /// </summary>
        public bool? IsOverfulfill { get; set; }

        public bool? IsStandardPart { get; set; }

        public float? Length { get; set; }

        [StringLength(30)]
        public string Line { get; set; }

        [StringLength(100)]
        public string MatCode { get; set; }

        /// <summary>
        /// Two characters at most; a longer Matgrid fails validation.
        /// </summary>
        [StringLength(2)]
        public string Matgrid { get; set; }

        [StringLength(100)]
        public string Matid { get; set; }

        [StringLength(100)]
        public string Matname { get; set; }

        [StringLength(30)]
        public string MealCode { get; set; }

        [StringLength(30)]
        public string MealNo { get; set; }

        [StringLength(100)]
        public string OptimizationType { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        public float? OverfulfillCnt { get; set; }

        [StringLength(100)]
        public string PartId { get; set; }

        [StringLength(100)]
        public string Partlevel { get; set; }

        /// <summary>
        /// The optimisation and saw parameter strings are limited to 50 characters each.
        /// </summary>
        [StringLength(50)]
        public string PartOptParams { get; set; }

        [StringLength(50)]
        public string PartSawParams { get; set; }

        [StringLength(30)]
        public string PlanNo { get; set; }

        [StringLength(30)]
        public string PMealCode { get; set; }

        [StringLength(100)]
        public string PrfInfo1 { get; set; }

        [StringLength(100)]
        public string PrfInfo2 { get; set; }

        [StringLength(100)]
        public string PrfInfo3 { get; set; }

        [StringLength(100)]
        public string PrfInfo4 { get; set; }

        /// <summary>
        /// ProcessingCnt and ProcessingUnit are separate nullable floats, so either can be sent
        /// alone.
        /// </summary>
        public float? ProcessingCnt { get; set; }

        public float? ProcessingUnit { get; set; }

        [StringLength(100)]
        public string ProductName { get; set; }

        public float? RLength { get; set; }

        [StringLength(255)]
        public string Routing { get; set; }

        public float? RThk { get; set; }

        public float? RWidth { get; set; }

        public float? SawCnt { get; set; }

        [StringLength(30)]
        public string Sequence { get; set; }

        [StringLength(100)]
        public string Skin { get; set; }

        [StringLength(60)]
        public string StackNO { get; set; }

        [StringLength(50)]
        public string StandardPart { get; set; }

        [StringLength(30)]
        public string Supplement { get; set; }

        [StringLength(60)]
        public string TaskNumber { get; set; }

        /// <summary>
        /// Float keeps about seven significant digits, so large or finely divided sizes can round
        /// when bound.
        /// </summary>
        public float? Thk { get; set; }

        public float? Width { get; set; }

        [StringLength(60)]
        public string Wono { get; set; }

        public float? WonoCnt { get; set; }

        
    }
}
