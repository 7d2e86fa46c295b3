/*
 * Carries paging, sorting and filter values for listing saw-picture part records. It offers
 * FilterText for free text, one string per text field and nullable Min/Max pairs for numeric
 * fields. The pair types follow the saw-picture create DTO: short? for BatchIndex and
 * MaterialIndex, int? for the quantities including ScannedQty, and double? for Length and Width.
 */
namespace Fentavan.ProductionScheduling.OptimizePartsSawPictures
{
    using System;
    using Volo.Abp.Application.Dtos;

    public class GetOptimizePartsSawPicturesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

        public string Wono { get; set; }

        /// <summary>
        /// These are short? here, unlike the double? index filters on GetOptimizePartsInput.
        /// </summary>
        public short? BatchIndexMin { get; set; }
        public short? BatchIndexMax { get; set; }

        public short? MaterialIndexMin { get; set; }
        public short? MaterialIndexMax { get; set; }

        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        public string PictureNumber { get; set; }

        public string PartName { get; set; }

        public string PartDescription { get; set; }

        public double? LengthMin { get; set; }
        public double? LengthMax { get; set; }

        public double? WidthMin { get; set; }
        public double? WidthMax { get; set; }

        public int? TotalQtyMin { get; set; }
        public int? TotalQtyMax { get; set; }

        public string EdgeBanding { get; set; }

        public string PictureDescription { get; set; }

        public string UPI { get; set; }

        public string OptimizeParameter { get; set; }

        public int? ScannedQtyMin { get; set; }
        public int? ScannedQtyMax { get; set; }

        public string SawFileName { get; set; }

        public Guid? WorkOrderId { get; set; }
    }
}
