/*
 * Returns a stored saw-picture row, with the same fields as the create and update inputs but no
 * validation attributes. The Id and audit fields come from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizePartsSawPictures
{
    public class CSVOptimizePartsSawPictureDto : AuditedEntityDto<Guid>
    {
        public short? BatchIndex { get; set; }
        public string EdgeBanding { get; set; }
        public bool IsCancel { get; set; }
        public double? Length { get; set; }
        public short? MaterialIndex { get; set; }
        public string OptimizeParameter { get; set; }
        public string PartDescription { get; set; }
        public string PartName { get; set; }
        public string PictureDescription { get; set; }
        public string PictureNumber { get; set; }
        public string PlanNo { get; set; }
        public int? Qty { get; set; }
        public string SawFileName { get; set; }
        /// <summary>
        /// ScannedQty and TotalQty are independent nullable counts, and nothing in this type ties
        /// one to the other.
        /// </summary>
        public int? ScannedQty { get; set; }
        public int? TotalQty { get; set; }
        public string UPI { get; set; }
        public double? Width { get; set; }
    }
}
