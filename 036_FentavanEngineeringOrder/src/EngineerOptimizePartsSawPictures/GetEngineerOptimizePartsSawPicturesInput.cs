/*
 * Describes a paged, sorted query over parts saw picture records, with paging and sorting from
 * PagedAndSortedResultRequestDto. Each numeric field gets a nullable Min/Max pair, and each text
 * field gets one nullable string.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures
{
    public class GetEngineerOptimizePartsSawPicturesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// BatchIndex and MaterialIndex bounds are short, so values outside -32768 to 32767 fail to
        /// bind.
        /// </summary>
        public short? BatchIndexMin { get; set; }
        public short? BatchIndexMax { get; set; }

        public string EdgeBanding { get; set; }

        public double? LengthMin { get; set; }
        public double? LengthMax { get; set; }

        public short? MaterialIndexMin { get; set; }
        public short? MaterialIndexMax { get; set; }

        public string OptimizeParameter { get; set; }

        public string PartDescription { get; set; }

        public string PartName { get; set; }

        public string PictureDescription { get; set; }

        /// <summary>
        /// PictureNumber is a string, so it has a single filter value rather than a Min/Max range.
        /// </summary>
        public string PictureNumber { get; set; }

        public string PlanNo { get; set; }

        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        public string SawFileName { get; set; }

        /// <summary>
        /// ScannedQty and TotalQty have ranges of their own, separate from Qty, so each can be
        /// narrowed independently.
        /// </summary>
        public int? ScannedQtyMin { get; set; }
        public int? ScannedQtyMax { get; set; }

        public int? TotalQtyMin { get; set; }
        public int? TotalQtyMax { get; set; }

        public string UPI { get; set; }

        public double? WidthMin { get; set; }
        public double? WidthMax { get; set; }

        public string Wono { get; set; }

        public Guid? EngineerWorkOrderId { get; set; }
    }
}
