/*
 * Describes a query over saw-picture records, with paging and sorting from
 * PagedAndSortedResultRequestDto and a free-text FilterText. Each numeric field has a nullable
 * Min/Max pair, IsCancel is a nullable bool, and the text fields are single strings. Any property
 * left null carries no value for that filter.
 */
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.CSVOptimizeSawPictureBrowses
{
    /// <summary>
    /// CSVOptimizeSawPictureBrowises的分页、排序、过滤查询Dto
    /// </summary>
    public class GetCSVOptimizeSawPictureBrowsesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// The bounds use short to match BatchIndex on the record. For example, BatchIndexMin = 2
        /// with BatchIndexMax null sets a lower end only.
        /// </summary>
        public short? BatchIndexMin { get; set; }
        public short? BatchIndexMax { get; set; }

        public int? BoardsQtyMin { get; set; }
        public int? BoardsQtyMax { get; set; }

        public double? BoardsUtilizationMin { get; set; }
        public double? BoardsUtilizationMax { get; set; }

        public double? CncHoursMin { get; set; }
        public double? CncHoursMax { get; set; }

        public int? CycleMin { get; set; }
        public int? CycleMax { get; set; }

        public double? CycleMiniuteMin { get; set; }
        public double? CycleMiniuteMax { get; set; }

        public int? DieCuttingMin { get; set; }
        public int? DieCuttingMax { get; set; }

        public double? HoursMin { get; set; }
        public double? HoursMax { get; set; }

        /// <summary>
        /// A nullable bool has three states: null when nothing is chosen, and true or false when a
        /// value is chosen.
        /// </summary>
        public bool? IsCancel { get; set; }

        public double? LengthMin { get; set; }
        public double? LengthMax { get; set; }

        public string MaterialCode { get; set; }

        public short? MaterialIndexMin { get; set; }
        public short? MaterialIndexMax { get; set; }

        public int? OpenWorkPieceMin { get; set; }
        public int? OpenWorkPieceMax { get; set; }

        public string OptimizeParameter { get; set; }

        public int? PicturesMin { get; set; }
        public int? PicturesMax { get; set; }

        public string PlanNo { get; set; }

        public string Remark { get; set; }

        public string SawInformation { get; set; }

        /// <summary>
        /// SawPhoto is a string here, while the record DTOs carry it as byte[], so a photo filter
        /// arrives as text, not bytes.
        /// </summary>
        public string SawPhoto { get; set; }

        public double? ScrapMin { get; set; }
        public double? ScrapMax { get; set; }

        public int? SlantingMin { get; set; }
        public int? SlantingMax { get; set; }

        public double? TotalHoursMin { get; set; }
        public double? TotalHoursMax { get; set; }

        public double? WidthMin { get; set; }
        public double? WidthMax { get; set; }

    }
}
