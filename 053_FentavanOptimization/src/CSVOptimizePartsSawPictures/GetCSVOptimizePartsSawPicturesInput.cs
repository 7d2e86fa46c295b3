/*
 * Collects the query for listing saw-picture rows. Paging and sorting come from
 * PagedAndSortedResultRequestDto, and the remaining properties are optional filters that are null
 * when unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizePartsSawPictures
{
    public class GetCSVOptimizePartsSawPicturesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        /// <summary>
        /// Each Min and Max bound has the same type as the field it bounds. The BatchIndex and
        /// MaterialIndex bounds are therefore short? and limited to the range -32768 to 32767.
        /// </summary>
        public short? BatchIndexMin { get; set; }
        public short? BatchIndexMax { get; set; }
        public string EdgeBanding { get; set; }
        /// <summary>
        /// IsCancel is bool? here, so null, true and false are three distinct filter values.
        /// </summary>
        public bool? IsCancel { get; set; }
        public double? LengthMin { get; set; }
        public double? LengthMax { get; set; }
        public short? MaterialIndexMin { get; set; }
        public short? MaterialIndexMax { get; set; }
        public string OptimizeParameter { get; set; }
        public string PartDescription { get; set; }
        public string PartName { get; set; }
        public string PictureDescription { get; set; }
        public string PictureNumber { get; set; }
        public string PlanNo { get; set; }
        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }
        public string SawFileName { get; set; }
        public int? ScannedQtyMin { get; set; }
        public int? ScannedQtyMax { get; set; }
        public int? TotalQtyMin { get; set; }
        public int? TotalQtyMax { get; set; }
        public string UPI { get; set; }
        public double? WidthMin { get; set; }
        public double? WidthMax { get; set; }
    }
}
