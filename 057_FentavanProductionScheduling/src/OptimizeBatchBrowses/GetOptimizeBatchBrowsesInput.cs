/*
 * Query input for a paged, sorted list of optimize batch browse records. Paging and sorting come
 * from PagedAndSortedResultRequestDto, and the rest are filters. Text values such as PlanNo, Wono
 * and OptimizeParameter are plain strings. Each numeric field of OptimizeBatchBrowseDto appears as
 * a nullable Min and Max pair, so either end of a range can be left unset.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.OptimizeBatchBrowses
{
    public class GetOptimizeBatchBrowsesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string Wono { get; set; }
        /// <summary>
        /// Typed short, matching BatchIndex, so bounds outside -32768 to 32767 can't be expressed.
        /// </summary>
        public short? BatchIndexMin { get; set; }
        public short? BatchIndexMax { get; set; }
        public string Batch { get; set; }
        public string CutFile { get; set; }
        /// <summary>
        /// Double bounds allow fractional limits, for example 1.5 to 2.5, on ProductedPartm2 and
        /// the other double fields.
        /// </summary>
        public double? ProductedPartm2Min { get; set; }
        public double? ProductedPartm2Max { get; set; }
        public double? Boardm2Min { get; set; }
        public double? Boardm2Max { get; set; }
        public double? TotalHoursMin { get; set; }
        public double? TotalHoursMax { get; set; }
        public double? CostMin { get; set; }
        public double? CostMax { get; set; }
        /// <summary>
        /// Integer counts take whole-number bounds only, for example 10 to 50.
        /// </summary>
        public int? PartQtysMin { get; set; }
        public int? PartQtysMax { get; set; }
        public int? BoardQtysMin { get; set; }
        public int? BoardQtysMax { get; set; }
        public int? PictureQtysMin { get; set; }
        public int? PictureQtysMax { get; set; }
        public int? CycleMin { get; set; }
        public int? CycleMax { get; set; }
        public double? ScrapMin { get; set; }
        public double? ScrapMax { get; set; }
        public double? Cost2Min { get; set; }
        public double? Cost2Max { get; set; }
        public string SplitNumber { get; set; }
        public int? UsedBoardQtyMin { get; set; }
        public int? UsedBoardQtyMax { get; set; }
        public int? UsedRemainingQtyMin { get; set; }
        public int? UsedRemainingQtyMax { get; set; }
        public double? Scrap2Min { get; set; }
        public double? Scrap2Max { get; set; }
        public double? RemainingMin { get; set; }
        public double? RemainingMax { get; set; }
        public double? BoardsUtilizationMin { get; set; }
        public double? BoardsUtilizationMax { get; set; }
        public int? RemainingQtyMin { get; set; }
        public int? RemainingQtyMax { get; set; }
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// Nullable Guid, so the work order filter can be left unset.
        /// </summary>
        public Guid? WorkOrderId { get; set; }

    }
}
