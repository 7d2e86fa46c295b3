/*
 * Carries the query for a paged, sorted list of optimization batch results. The ABP base class
 * supplies SkipCount, MaxResultCount and Sorting. The properties here add a free-text value,
 * single-value string fields and Min/Max bounds over each numeric measure of a batch. Every
 * criterion is nullable or a reference type, so a caller sends only the ones it needs.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeBatchBrowses
{
    public class GetCSVOptimizeBatchBrowsesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Batch { get; set; }

        /// <summary>
        /// The BatchIndex bounds are short, so they can only hold values from -32768 to 32767.
        /// </summary>
        public short? BatchIndexMin { get; set; }
        public short? BatchIndexMax { get; set; }

        /// <summary>
        /// Each Min/Max pair is two independent nullable values, so one side may be set alone. For
        /// example, Boardm2Min = 10 can be sent with Boardm2Max left null.
        /// </summary>
        public double? Boardm2Min { get; set; }
        public double? Boardm2Max { get; set; }

        public int? BoardQtysMin { get; set; }
        public int? BoardQtysMax { get; set; }

        public double? BoardsUtilizationMin { get; set; }
        public double? BoardsUtilizationMax { get; set; }

        public double? CostMin { get; set; }
        public double? CostMax { get; set; }

        public double? Cost2Min { get; set; }
        public double? Cost2Max { get; set; }

        public string CutFile { get; set; }

        public int? CycleMin { get; set; }
        public int? CycleMax { get; set; }

        public string OptimizeParameter { get; set; }

        public int? PartQtysMin { get; set; }
        public int? PartQtysMax { get; set; }

        public int? PictureQtysMin { get; set; }
        public int? PictureQtysMax { get; set; }

        public string PlanNo { get; set; }

        public double? ProductedPartm2Min { get; set; }
        public double? ProductedPartm2Max { get; set; }

        public double? RemainingMin { get; set; }
        public double? RemainingMax { get; set; }

        public int? RemainingQtyMin { get; set; }
        public int? RemainingQtyMax { get; set; }

        public double? ScrapMin { get; set; }
        public double? ScrapMax { get; set; }

        public double? Scrap2Min { get; set; }
        public double? Scrap2Max { get; set; }

        public string SplitNumber { get; set; }

        public double? TotalHoursMin { get; set; }
        public double? TotalHoursMax { get; set; }

        public int? UsedBoardQtyMin { get; set; }
        public int? UsedBoardQtyMax { get; set; }

        public int? UsedRemainingQtyMin { get; set; }
        public int? UsedRemainingQtyMax { get; set; }

    }
}
