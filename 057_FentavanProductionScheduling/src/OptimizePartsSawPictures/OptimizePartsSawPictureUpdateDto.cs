/*
 * Holds replacement values for a saw picture part record. PlanNo and Wono are required, the other
 * strings are optional with length caps from 30 to 1000 characters, and all numeric fields stay
 * nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizePartsSawPictures
{
    public class OptimizePartsSawPictureUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        [Required]
        [StringLength(30)]
        public string Wono { get; set; }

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

        /// <summary>
        /// At 1000 characters, PictureDescription has the largest cap in this class.
        /// </summary>
        [StringLength(1000)]
        public string PictureDescription { get; set; }

        [StringLength(100)]
        public string UPI { get; set; }

        [StringLength(30)]
        public string OptimizeParameter { get; set; }

        /// <summary>
        /// No range attribute, so the DTO does not keep ScannedQty non-negative or within Qty.
        /// </summary>
        public int? ScannedQty { get; set; }

        [StringLength(100)]
        public string SawFileName { get; set; }

        public Guid? WorkOrderId { get; set; }

        /// <summary>
        /// Not nullable, so an omitted IsCancel arrives as false.
        /// </summary>
        public virtual bool IsCancel { get; set; }
    }
}
