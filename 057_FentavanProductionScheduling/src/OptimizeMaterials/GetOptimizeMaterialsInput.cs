/*
 * Carries paging, sorting and filter values for listing per-material optimization results. Each
 * numeric column of OptimizeMaterialDto gets a nullable Min/Max pair whose type follows the
 * column: int? for counts such as PartsQty and double? for measures. The string filters are
 * FilterText, PlanNo, Wono, MaterialCode and OptimizeParameter. WorkOrderId is a single nullable
 * id rather than a range.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.OptimizeMaterials
{
    public class GetOptimizeMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public int? BatchIndexMin { get; set; }
        public int? BatchIndexMax { get; set; }

        public int? MaterialIndexMin { get; set; }
        public int? MaterialIndexMax { get; set; }

        public int? PartsQtyMin { get; set; }
        public int? PartsQtyMax { get; set; }

        public double? PartsLengthMin { get; set; }
        public double? PartsLengthMax { get; set; }

        public double? PartsAreaMin { get; set; }
        public double? PartsAreaMax { get; set; }

        public double? PartsWorkpieceMin { get; set; }
        public double? PartsWorkpieceMax { get; set; }

        /// <summary>
        /// BoardQtys, BoardArea and BoardWorkpiece are separate properties from BoardsQty,
        /// BoardsArea and BoardsWorkpiece further down, each with its own bounds, so the singular
        /// and plural names must not be swapped when wiring filters.
        /// </summary>
        public int? BoardQtysMin { get; set; }
        public int? BoardQtysMax { get; set; }

        public double? BoardAreaMin { get; set; }
        public double? BoardAreaMax { get; set; }

        public double? BoardWorkpieceMin { get; set; }
        public double? BoardWorkpieceMax { get; set; }

        public int? CycleMin { get; set; }
        public int? CycleMax { get; set; }

        public int? CutPictureQtysMin { get; set; }
        public int? CutPictureQtysMax { get; set; }

        public double? CutTimeMin { get; set; }
        public double? CutTimeMax { get; set; }

        public double? CutCostMin { get; set; }
        public double? CutCostMax { get; set; }

        public double? ScrapMin { get; set; }
        public double? ScrapMax { get; set; }

        public string MaterialCode { get; set; }

        /// <summary>
        /// BoardsQty bounds are double? because BoardsQty itself is a double, unlike the int
        /// BoardQtys above.
        /// </summary>
        public double? BoardsQtyMin { get; set; }
        public double? BoardsQtyMax { get; set; }

        public double? BoardsM2Min { get; set; }
        public double? BoardsM2Max { get; set; }

        public double? BoardsAreaMin { get; set; }
        public double? BoardsAreaMax { get; set; }

        public double? BoardsM3Min { get; set; }
        public double? BoardsM3Max { get; set; }

        public double? BoardsWorkpieceMin { get; set; }
        public double? BoardsWorkpieceMax { get; set; }

        /// <summary>
        /// RemainingQty is the only int? pair among the Remaining filters; the M2, Area, M3,
        /// Workpiece and plain Remaining pairs are double?.
        /// </summary>
        public int? RemainingQtyMin { get; set; }
        public int? RemainingQtyMax { get; set; }

        public double? RemainingM2Min { get; set; }
        public double? RemainingM2Max { get; set; }

        public double? RemainingAreaMin { get; set; }
        public double? RemainingAreaMax { get; set; }

        public double? RemainingM3Min { get; set; }
        public double? RemainingM3Max { get; set; }

        public double? RemainingWorkpieceMin { get; set; }
        public double? RemainingWorkpieceMax { get; set; }

        public double? Scrap2Min { get; set; }
        public double? Scrap2Max { get; set; }

        public double? RemainingMin { get; set; }
        public double? RemainingMax { get; set; }

        /// <summary>
        /// Typed double? here, whereas GetOptimizeLogsInput uses float? for its BoardsUtilization
        /// bounds.
        /// </summary>
        public double? BoardsUtilizationMin { get; set; }
        public double? BoardsUtilizationMax { get; set; }

        public string OptimizeParameter { get; set; }

        public Guid? WorkOrderId { get; set; }
    }
}
