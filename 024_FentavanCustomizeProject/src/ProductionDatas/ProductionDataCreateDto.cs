/*
 * Input for creating a production data record, with the same columns as ProductionDataDto except
 * Id. No member is marked Required, so a request may leave out any field. The only declared rule
 * is a maximum length on each string, which data-annotation validation checks on the bound object.
 * Numbers are float?, the batch date is DateTime? and the two flags are bool?, so each can be sent
 * as null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.ProductionDatas
{
    public class ProductionDataCreateDto
    {
        /// <summary>
        /// StringLength only sets an upper bound: null and empty strings pass, while a
        /// 101-character value here fails validation.
        /// </summary>
        [StringLength(100)]
        public string ArtDescript1 { get; set; }

        [StringLength(30)]
        public string Articleno { get; set; }

        /// <summary>
        /// Barcode and Routing allow the widest text in the class, 255 characters.
        /// </summary>
        [StringLength(255)]
        public string Barcode { get; set; }

        /// <summary>
        /// No range or format check applies to the date; any value DateTime can hold is accepted.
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
        /// Dimension and count fields carry no attributes, so zero and negative values pass
        /// validation as written.
        /// </summary>
        public float? CLength { get; set; }

        /// <summary>
        /// Both CNC fields and ComplementNO take up to 225 characters.
        /// </summary>
        [StringLength(225)]
        public string CNCBaecode1 { get; set; }

        [StringLength(225)]
        public string CNCBaecode2 { get; set; }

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

        /// <summary>
        /// Customer, StackNO, TaskNumber and Wono share a 60-character cap.
        /// </summary>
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

        public bool? IsOverfulfill { get; set; }

        public bool? IsStandardPart { get; set; }

        public float? Length { get; set; }

        [StringLength(30)]
        public string Line { get; set; }

        [StringLength(100)]
        public string MatCode { get; set; }

        /// <summary>
        /// Matgrid has the tightest limit in the class: at most two characters, so a
        /// three-character value fails.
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
        /// The two parameter strings are capped at 50, shorter than the 100 used by most text
        /// fields here.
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

        public float? Thk { get; set; }

        public float? Width { get; set; }

        [StringLength(60)]
        public string Wono { get; set; }

        /// <summary>
        /// Last field; like the other counts it is float?, so fractional quantities can be sent.
        /// </summary>
        public float? WonoCnt { get; set; }
    }
}
