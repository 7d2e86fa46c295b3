/*
 * Carries the fields a client sends to create one saw-picture part record, validated by data
 * annotations. PlanNo and Wono are required; the other strings are only capped in length, and the
 * numeric fields are nullable so they may be omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures
{
    public class EngineerOptimizePartsSawPictureCreateDto
    {
        /// <summary>
        /// BatchIndex and MaterialIndex are short here, so values outside -32768 to 32767 cannot be
        /// carried.
        /// </summary>
        public short? BatchIndex { get; set; }
        [StringLength(200)]
        public string EdgeBanding { get; set; }
        public double? Length { get; set; }
        public short? MaterialIndex { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        [StringLength(200)]
        public string PartDescription { get; set; }
        [StringLength(200)]
        public string PartName { get; set; }
        [StringLength(1000)]
        public string PictureDescription { get; set; }
        [StringLength(200)]
        public string PictureNumber { get; set; }
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        public int? Qty { get; set; }
        [StringLength(100)]
        public string SawFileName { get; set; }
        public int? ScannedQty { get; set; }
        public int? TotalQty { get; set; }
        [StringLength(100)]
        public string UPI { get; set; }
        public double? Width { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
        /// <summary>
        /// A plain bool, so an omitted IsCancel arrives as false.
        /// </summary>
        public bool IsCancel { get; set; }
    }
}
