/*
 * Carries the query for listing saw-picture records, with ABP paging and sorting, a free-text
 * filter, and exact-match text fields. Nullable Min/Max pairs cover indexes, board sizes, scrap,
 * counts, cycle and hour figures, utilization and the photo field.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.OptimizeSawPictureBrowses
{
    public class GetOptimizeSawPictureBrowsesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free text, separate from the per-field filters below.
        /// </summary>
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string Wono { get; set; }
        /// <summary>
        /// Short bounds match the short BatchIndex and MaterialIndex of the record DTOs.
        /// </summary>
        public short? BatchIndexMin { get; set; }
        public short? BatchIndexMax { get; set; }
        public short? MaterialIndexMin { get; set; }
        public short? MaterialIndexMax { get; set; }
        public int? PicturesMin { get; set; }
        public int? PicturesMax { get; set; }
        public string MaterialCode { get; set; }
        /// <summary>
        /// Each nullable bound can be sent alone, so one side of a range may be omitted.
        /// </summary>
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
        public double? TotalHoursMin { get; set; }
        public double? TotalHoursMax { get; set; }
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
        /// <summary>
        /// Exact-value field; OptimizeParameter is capped at 30 characters on the create and update
        /// inputs.
        /// </summary>
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// Nullable so the query need not name a work order.
        /// </summary>
        public Guid? WorkOrderId { get; set; }

    }
}
