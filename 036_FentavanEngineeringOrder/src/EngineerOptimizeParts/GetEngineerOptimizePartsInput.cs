/*
 * Holds the paging, sorting and filter values for listing optimized parts. Paging and sorting come
 * from PagedAndSortedResultRequestDto. This class adds a free-text FilterText, one text field for
 * each string column and a Min/Max pair for each numeric column.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizeParts
{
    public class GetEngineerOptimizePartsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each bound is nullable, so an unset bound stays null, which is distinct from a bound of
        /// 0. The pair types follow the record's own fields: double for sizes, areas, costs and
        /// indexes, and int for the quantity counts.
        /// </summary>
        public double? BatchIndexMin { get; set; }
        public double? BatchIndexMax { get; set; }

        public string EdgeBanding { get; set; }
        public string ExtraProperties { get; set; }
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

        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }

        /// <summary>
        /// Model binding can use this parameterless constructor. It sets nothing, so every filter
        /// starts as null.
        /// </summary>
        public GetEngineerOptimizePartsInput()
        {


        }
    }
}
