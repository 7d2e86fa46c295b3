/*
 * Defines the payload for creating a saw-picture part record, validated through data annotations.
 * PlanNo and Wono are required, and each string has its own StringLength cap, from 30 characters
 * for OptimizeParameter up to 1000 for PictureDescription.
 */
namespace Fentavan.ProductionScheduling.OptimizePartsSawPictures
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class OptimizePartsSawPictureCreateDto
    {

        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        [Required]
        [StringLength(30)]
        public string Wono { get; set; }

        /// <summary>
        /// short? holds only -32768 through 32767, so a value such as 40000 cannot be bound.
        /// </summary>
        public short? BatchIndex { get; set; }

        public short? MaterialIndex { get; set; }

        public int? Qty { get; set; }

        [StringLength(200)]
        public string PictureNumber { get; set; }

        [StringLength(200)]
        public string PartName { get; set; }

        [StringLength(200)]
        public string PartDescription { get; set; }

        public double? Length { get; set; }

        public double? Width { get; set; }

        public int? TotalQty { get; set; }

        [StringLength(200)]
        public string EdgeBanding { get; set; }

        [StringLength(1000)]
        public string PictureDescription { get; set; }

        [StringLength(100)]
        public string UPI { get; set; }

        [StringLength(30)]
        public string OptimizeParameter { get; set; }

        public int? ScannedQty { get; set; }

        [StringLength(100)]
        public string SawFileName { get; set; }

        public Guid? WorkOrderId { get; set; }

        /// <summary>
        /// A non-nullable bool, so it is false when the caller omits it.
        /// </summary>
        public virtual bool IsCancel { get; set; }
    }
}
