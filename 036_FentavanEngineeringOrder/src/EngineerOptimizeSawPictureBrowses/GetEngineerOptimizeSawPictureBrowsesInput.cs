/*
 * Holds the paging, sorting and filter values for browsing saw pictures. Besides FilterText and
 * the text fields, it has a nullable Min/Max pair for each numeric column, typed to match that
 * column. The batch and material indexes use short, SawPhoto uses byte, counts use int, and hours,
 * sizes and ratios use double.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses
{
    public class GetEngineerOptimizeSawPictureBrowsesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Short bounds span -32768 to 32767 and byte bounds span 0 to 255, so values outside these
        /// ranges cannot be bound.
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
        /// MaterialCode, SawInformation and the other strings are single text values with no
        /// Min/Max pair.
        /// </summary>
        public string MaterialCode { get; set; }

        public short? MaterialIndexMin { get; set; }
        public short? MaterialIndexMax { get; set; }

        public int? OpenWorkPieceMin { get; set; }
        public int? OpenWorkPieceMax { get; set; }

        public string OptimizeParameter { get; set; }

        public int? PicturesMin { get; set; }
        public int? PicturesMax { get; set; }

        public string PlanNo { get; set; }

        public string SawInformation { get; set; }

        public byte? SawPhotoMin { get; set; }
        public byte? SawPhotoMax { get; set; }

        public double? ScrapMin { get; set; }
        public double? ScrapMax { get; set; }

        public int? SlantingMin { get; set; }
        public int? SlantingMax { get; set; }

        public double? TotalHoursMin { get; set; }
        public double? TotalHoursMax { get; set; }

        public double? WidthMin { get; set; }
        public double? WidthMax { get; set; }

        public string Wono { get; set; }
        /// <summary>
        /// A plain bool rather than a bound pair, so it is false unless the caller sets it.
        /// </summary>
        public bool IsSplitSawCuttingPicture { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }

        /// <summary>
        /// Sets nothing, so every range bound starts as null and IsSplitSawCuttingPicture starts as
        /// false.
        /// </summary>
        public GetEngineerOptimizeSawPictureBrowsesInput()
        {


        }
    }
}
