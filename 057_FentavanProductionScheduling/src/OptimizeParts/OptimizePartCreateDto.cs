/*
 * Defines the payload for creating an optimize-part record. It has the same fields as
 * OptimizePartDto, without the inherited Id and audit fields. Data-annotation attributes set the
 * input rules that ABP's automatic validation checks before an application service method runs:
 * PlanNo and Wono are required, and string fields carry StringLength caps. Numeric fields are
 * nullable, so any of them may be omitted and stays null. OptimizePartUpdateDto repeats these
 * fields and attributes exactly, so create and update accept the same field set and limits.
 */
namespace Fentavan.ProductionScheduling.OptimizeParts
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class OptimizePartCreateDto
    {

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, and
        /// StringLength(100) rejects anything longer than 100 characters; for example, a
        /// 101-character PlanNo fails validation.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        [Required]
        [StringLength(30)]
        public string Wono { get; set; }

        public double? BatchIndex { get; set; }

        public double? MaterialIndex { get; set; }

        public int? Qty { get; set; }

        /// <summary>
        /// StringLength alone does not make a field mandatory: null passes, and only non-null
        /// values over 200 characters are rejected.
        /// </summary>
        [StringLength(200)]
        public string PartDescription { get; set; }

        public double? Length { get; set; }

        public double? Width { get; set; }

        public int? TotalQty { get; set; }

        public int? StorageQtys { get; set; }

        [StringLength(200)]
        public string ProductionQtys { get; set; }

        public int? TotalProductionQtys { get; set; }

        public double? PartArea { get; set; }

        public double? TotalArea { get; set; }

        public double? PartMaterialCost { get; set; }

        public double? TotalPartMaterialCost { get; set; }

        [StringLength(200)]
        public string Matgrid { get; set; }

        [StringLength(200)]
        public string EdgeBanding { get; set; }

        /// <summary>
        /// From here down to LabelQtys, each string carries the same far larger StringLength bound,
        /// so these fields are not held to the 100, 200 or 30 character limits used elsewhere in
        /// this class.
        /// </summary>
        [StringLength(1073741823)]
        public string LengthEdgeBottom { get; set; }

        [StringLength(1073741823)]
        public string LengthEdgeTop { get; set; }

        [StringLength(1073741823)]
        public string WidthEdgeLeft { get; set; }

        [StringLength(1073741823)]
        public string WidthEdgeRight { get; set; }

        [StringLength(1073741823)]
        public string PartBarCode { get; set; }

        [StringLength(1073741823)]
        public string ProcedureDate { get; set; }

        [StringLength(1073741823)]
        public string BatchNumber { get; set; }

        [StringLength(1073741823)]
        public string BC { get; set; }

        [StringLength(1073741823)]
        public string PictureNumber { get; set; }

        [StringLength(1073741823)]
        public string PartName { get; set; }

        [StringLength(1073741823)]
        public string PartFlow { get; set; }

        [StringLength(1073741823)]
        public string DrillType { get; set; }

        [StringLength(1073741823)]
        public string TOPLINE { get; set; }

        [StringLength(1073741823)]
        public string SCPC { get; set; }

        [StringLength(1073741823)]
        public string PANELDEPTH { get; set; }

        [StringLength(1073741823)]
        public string BJMC { get; set; }

        [StringLength(1073741823)]
        public string CC { get; set; }

        [StringLength(1073741823)]
        public string FBFH { get; set; }

        [StringLength(1073741823)]
        public string DrawingNameTransfry { get; set; }

        [StringLength(1073741823)]
        public string UPI { get; set; }

        [StringLength(1073741823)]
        public string GZFX { get; set; }

        [StringLength(1073741823)]
        public string BZ { get; set; }

        [StringLength(1073741823)]
        public string CPC { get; set; }

        [StringLength(1073741823)]
        public string CPK { get; set; }

        [StringLength(1073741823)]
        public string YHPC { get; set; }

        [StringLength(1073741823)]
        public string DDH { get; set; }

        [StringLength(1073741823)]
        public string FB1 { get; set; }

        [StringLength(1073741823)]
        public string FB2 { get; set; }

        [StringLength(1073741823)]
        public string FB3 { get; set; }

        [StringLength(1073741823)]
        public string FB4 { get; set; }

        [StringLength(1073741823)]
        public string LabelQtys { get; set; }

        /// <summary>
        /// OptimizeParameter returns to a short cap, so values over 30 characters fail validation.
        /// </summary>
        [StringLength(30)]
        public string OptimizeParameter { get; set; }

        /// <summary>
        /// WorkOrderId has no validation attribute, so null passes validation.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
