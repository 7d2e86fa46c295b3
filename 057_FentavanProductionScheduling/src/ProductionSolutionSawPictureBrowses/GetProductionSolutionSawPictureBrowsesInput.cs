/*
 * Carries the query for listing saw picture browse rows: inherited paging and sorting, a free-text
 * FilterText, exact-value filters for each string column, and a nullable Min/Max pair for each
 * numeric column of the row DTO plus SawPhoto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses
{
    /// <summary>
    /// PagedAndSortedResultRequestDto supplies SkipCount, MaxResultCount and Sorting on top of the
    /// fields declared here.
    /// </summary>
    public class GetProductionSolutionSawPictureBrowsesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SolutionNo { get; set; }
        /// <summary>
        /// The index bounds are ushort like BatchIndex and MaterialIndex, so they can only hold 0
        /// to 65535.
        /// </summary>
        public ushort? BatchIndexMin { get; set; }
        public ushort? BatchIndexMax { get; set; }
        public ushort? MaterialIndexMin { get; set; }
        public ushort? MaterialIndexMax { get; set; }
        public int? PicturesMin { get; set; }
        public int? PicturesMax { get; set; }
        public string MaterialCode { get; set; }
        public double? LengthMin { get; set; }
        public double? LengthMax { get; set; }
        public double? WidthMin { get; set; }
        public double? WidthMax { get; set; }
        public double? ScrapMin { get; set; }
        public double? ScrapMax { get; set; }
        public int? BoardsQtyMin { get; set; }
        public int? BoardsQtyMax { get; set; }
        public int? CycleMin { get; set; }
        public int? CycleMax { get; set; }
        public int? SlantingMin { get; set; }
        public int? SlantingMax { get; set; }
        public int? DieCuttingMin { get; set; }
        public int? DieCuttingMax { get; set; }
        public double? CycleMiniuteMin { get; set; }
        public double? CycleMiniuteMax { get; set; }
        /// <summary>
        /// The TotalHours bounds are float because that column is float, while the other hour
        /// bounds are double to match their columns.
        /// </summary>
        public float? TotalHoursMin { get; set; }
        public float? TotalHoursMax { get; set; }
        public int? OpenWorkPieceMin { get; set; }
        public int? OpenWorkPieceMax { get; set; }
        public string SawInformation { get; set; }
        public double? HoursMin { get; set; }
        public double? HoursMax { get; set; }
        public double? CncHoursMin { get; set; }
        public double? CncHoursMax { get; set; }
        public double? BoardsUtilizationMin { get; set; }
        public double? BoardsUtilizationMax { get; set; }
        public byte? SawPhotoMin { get; set; }
        public byte? SawPhotoMax { get; set; }
        public string OptParameter { get; set; }
        public string SawParameter { get; set; }
        /// <summary>
        /// Nullable, matching the optional ProductionSolutionId on the row DTOs.
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }
    }
}
