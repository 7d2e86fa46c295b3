/*
 * Collects query options for listing saw-picture browse records: paging and sorting inherited from
 * PagedAndSortedResultRequestDto, a free-text filter, and criteria for single fields. Numeric
 * fields come as Min and Max pairs of nullable values, while text fields take one value each.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillCPartAndStripSawPictureBrowses
{
    /// <summary>
    /// The base class adds SkipCount, MaxResultCount and Sorting.
    /// </summary>
    public class GetFillCPartAndStripSawPictureBrowsesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }


		/// <summary>
		/// Each bound is nullable, so a caller can give only one end of a range, for example a
		/// BatchIndexMin of 3 with no maximum.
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
		public double? LengthMin { get; set; }
		public double? LengthMax { get; set; }
		/// <summary>
		/// Text criteria are single strings rather than ranges; null means no value was given.
		/// </summary>
		public string MaterialCode { get; set; }
		public short? MaterialIndexMin { get; set; }
		public short? MaterialIndexMax { get; set; }
		public int? OpenWorkPieceMin { get; set; }
		public int? OpenWorkPieceMax { get; set; }
		public int? PicturesMin { get; set; }
		public int? PicturesMax { get; set; }
		public string PlanNo { get; set; }
		public string Remark { get; set; }
		public string SawInformation { get; set; }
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
