/*
 * Carries the query parameters for listing optimize-part records. It combines the paging and
 * sorting values inherited from the ABP request base, a free-text FilterText, and one property per
 * part field. Numeric part fields appear as nullable Min/Max pairs whose element types match
 * OptimizePartDto: double for indices, lengths, areas and costs, and int for quantities. Text
 * fields appear once, as plain strings. Every property is nullable, so a caller can set any subset
 * and leave the rest null.
 */
namespace Fentavan.ProductionScheduling.OptimizeParts
{
    using System;
    using Volo.Abp.Application.Dtos;

    /// <summary>
    /// Inherits Sorting, SkipCount and MaxResultCount from PagedAndSortedResultRequestDto, so
    /// paging and ordering travel in the same object as the filters.
    /// </summary>
    public class GetOptimizePartsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public double? BatchIndexMin { get; set; }
        public double? BatchIndexMax { get; set; }

        public double? MaterialIndexMin { get; set; }
        public double? MaterialIndexMax { get; set; }

        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        public string PartDescription { get; set; }

        public double? LengthMin { get; set; }
        public double? LengthMax { get; set; }

        public double? WidthMin { get; set; }
        public double? WidthMax { get; set; }

        public int? TotalQtyMin { get; set; }
        public int? TotalQtyMax { get; set; }

        public int? StorageQtysMin { get; set; }
        public int? StorageQtysMax { get; set; }

        /// <summary>
        /// ProductionQtys is a string on the part, so it gets a single text property, whereas its
        /// int total TotalProductionQtys gets a Min/Max pair below.
        /// </summary>
        public string ProductionQtys { get; set; }

        public int? TotalProductionQtysMin { get; set; }
        public int? TotalProductionQtysMax { get; set; }

        public double? PartAreaMin { get; set; }
        public double? PartAreaMax { get; set; }

        public double? TotalAreaMin { get; set; }
        public double? TotalAreaMax { get; set; }

        public double? PartMaterialCostMin { get; set; }
        public double? PartMaterialCostMax { get; set; }

        public double? TotalPartMaterialCostMin { get; set; }
        public double? TotalPartMaterialCostMax { get; set; }

        public string Matgrid { get; set; }

        public string EdgeBanding { get; set; }

        public string LengthEdgeBottom { get; set; }

        public string LengthEdgeTop { get; set; }

        public string WidthEdgeLeft { get; set; }

        public string WidthEdgeRight { get; set; }

        public string PartBarCode { get; set; }

        public string ProcedureDate { get; set; }

        public string BatchNumber { get; set; }

        public string BC { get; set; }

        public string PictureNumber { get; set; }

        public string PartName { get; set; }

        public string PartFlow { get; set; }

        public string DrillType { get; set; }

        public string TOPLINE { get; set; }

        public string SCPC { get; set; }

        public string PANELDEPTH { get; set; }

        public string BJMC { get; set; }

        public string CC { get; set; }

        public string FBFH { get; set; }

        public string DrawingNameTransfry { get; set; }

        public string UPI { get; set; }

        public string GZFX { get; set; }

        public string BZ { get; set; }

        public string CPC { get; set; }

        public string CPK { get; set; }

        public string YHPC { get; set; }

        public string DDH { get; set; }

        public string FB1 { get; set; }

        public string FB2 { get; set; }

        public string FB3 { get; set; }

        public string FB4 { get; set; }

        public string LabelQtys { get; set; }

        public string OptimizeParameter { get; set; }

        /// <summary>
        /// Mirrors OptimizePartDto.WorkOrderId, the same Guid? that pairs a part with the
        /// WorkOrderDto carried next to it in OptimizePartWithNavigationPropertiesDto; null leaves
        /// it unset.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
