/*
 * Carries the replacement values for an existing saw-picture part record, with the same fields and
 * limits as the create DTO and no Id of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures
{
    public class EngineerOptimizePartsSawPictureUpdateDto
    {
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
        /// <summary>
        /// PictureDescription allows up to 1000 characters, the widest limit in these saw-picture
        /// DTOs.
        /// </summary>
        [StringLength(1000)]
        public string PictureDescription { get; set; }
        [StringLength(200)]
        public string PictureNumber { get; set; }
        /// <summary>
        /// Required rejects a null, empty or whitespace PlanNo.
        /// </summary>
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
        /// Non-nullable, so an update body that leaves IsCancel out carries false rather than an
        /// absent value.
        /// </summary>
        public bool IsCancel { get; set; }
    }
}
