/*
 * Describes a paged, sorted query over optimized material records, with paging and sorting fields
 * from PagedAndSortedResultRequestDto. Every numeric field of the record has a nullable Min/Max
 * pair, and every string field has one nullable filter. FilterText and EngineerWorkOrderId
 * complete the set.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizeMaterials
{
    public class GetEngineerOptimizeMaterialsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText matches no field of the record; it is a single text value separate from the
        /// per-field string filters.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Each bound uses the record field's type: int where the field is an int and double where
        /// it is a double, so an int bound rejects fractional input when binding.
        /// </summary>
        public int? BatchIndexMin { get; set; }
        public int? BatchIndexMax { get; set; }

        public double? BoardAreaMin { get; set; }
        public double? BoardAreaMax { get; set; }

        public int? BoardQtysMin { get; set; }
        public int? BoardQtysMax { get; set; }

        public double? BoardsAreaMin { get; set; }
        public double? BoardsAreaMax { get; set; }

        public double? BoardsM2Min { get; set; }
        public double? BoardsM2Max { get; set; }

        public double? BoardsM3Min { get; set; }
        public double? BoardsM3Max { get; set; }

        /// <summary>
        /// These bounds are double because BoardsQty is a double, unlike the int BoardQtysMin and
        /// BoardQtysMax.
        /// </summary>
        public double? BoardsQtyMin { get; set; }
        public double? BoardsQtyMax { get; set; }

        public double? BoardsUtilizationMin { get; set; }
        public double? BoardsUtilizationMax { get; set; }

        public double? BoardsWorkpieceMin { get; set; }
        public double? BoardsWorkpieceMax { get; set; }

        public double? BoardWorkpieceMin { get; set; }
        public double? BoardWorkpieceMax { get; set; }

        public double? CutCostMin { get; set; }
        public double? CutCostMax { get; set; }

        public int? CutPictureQtysMin { get; set; }
        public int? CutPictureQtysMax { get; set; }

        public double? CutTimeMin { get; set; }
        public double? CutTimeMax { get; set; }

        public int? CycleMin { get; set; }
        public int? CycleMax { get; set; }

        public string MaterialCode { get; set; }

        public int? MaterialIndexMin { get; set; }
        public int? MaterialIndexMax { get; set; }

        public string OptimizeParameter { get; set; }

        public double? PartsAreaMin { get; set; }
        public double? PartsAreaMax { get; set; }

        public double? PartsLengthMin { get; set; }
        public double? PartsLengthMax { get; set; }

        public int? PartsQtyMin { get; set; }
        public int? PartsQtyMax { get; set; }

        public double? PartsWorkpieceMin { get; set; }
        public double? PartsWorkpieceMax { get; set; }

        public string PlanNo { get; set; }

        public double? RemainingMin { get; set; }
        public double? RemainingMax { get; set; }

        public double? RemainingAreaMin { get; set; }
        public double? RemainingAreaMax { get; set; }

        public double? RemainingM2Min { get; set; }
        public double? RemainingM2Max { get; set; }

        public double? RemainingM3Min { get; set; }
        public double? RemainingM3Max { get; set; }

        public int? RemainingQtyMin { get; set; }
        public int? RemainingQtyMax { get; set; }

        public double? RemainingWorkpieceMin { get; set; }
        public double? RemainingWorkpieceMax { get; set; }

        public double? ScrapMin { get; set; }
        public double? ScrapMax { get; set; }

        public double? Scrap2Min { get; set; }
        public double? Scrap2Max { get; set; }

        public string Wono { get; set; }

        /// <summary>
        /// A single value rather than a range, unlike the numeric filters above.
        /// </summary>
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
