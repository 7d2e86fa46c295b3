/*
 * Collects the query for listing part rows. Paging and sorting come from
 * PagedAndSortedResultRequestDto through MaxResultCount, SkipCount and Sorting. The remaining
 * properties are optional filters over the part fields, and each is null when unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeParts
{
    public class GetCSVOptimizePartsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        /// <summary>
        /// Each numeric part field gets a Min and Max pair of its own nullable type, and either
        /// bound can be left null on its own. For example, LengthMin = 500 can be sent with
        /// LengthMax unset.
        /// </summary>
        public double? BatchIndexMin { get; set; }
        public double? BatchIndexMax { get; set; }
        /// <summary>
        /// String fields such as EdgeBanding and LabelQtys take a single value rather than a range.
        /// PictureNumber and PartName, which appear only on the read DTO, have no filter here.
        /// </summary>
        public string EdgeBanding { get; set; }
        public string LabelQtys { get; set; }
        public double? LengthMin { get; set; }
        public double? LengthMax { get; set; }
        public double? MaterialIndexMin { get; set; }
        public double? MaterialIndexMax { get; set; }
        public string Matgrid { get; set; }
        public string OptimizeParameter { get; set; }
        public double? PartAreaMin { get; set; }
        public double? PartAreaMax { get; set; }
        public string PartDescription { get; set; }
        public double? PartMaterialCostMin { get; set; }
        public double? PartMaterialCostMax { get; set; }
        public string PlanNo { get; set; }
        public string ProductionQtys { get; set; }
        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }
        public int? StorageQtysMin { get; set; }
        public int? StorageQtysMax { get; set; }
        public double? TotalAreaMin { get; set; }
        public double? TotalAreaMax { get; set; }
        public double? TotalPartMaterialCostMin { get; set; }
        public double? TotalPartMaterialCostMax { get; set; }
        public int? TotalProductionQtysMin { get; set; }
        public int? TotalProductionQtysMax { get; set; }
        public int? TotalQtyMin { get; set; }
        public int? TotalQtyMax { get; set; }
        public double? WidthMin { get; set; }
        public double? WidthMax { get; set; }
    }
}
