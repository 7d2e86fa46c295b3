/*
 * Carries the input for creating one saw-picture row of a plan, with part, picture and saw-file
 * fields. PlanNo is required and non-blank; the numbers are nullable and the other strings may be
 * null within their length caps.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizePartsSawPictures
{
    public class CSVOptimizePartsSawPictureCreateDto
    {
        /// <summary>
        /// BatchIndex and MaterialIndex are short? here, so an int index above 32767 from the
        /// material DTOs does not fit.
        /// </summary>
        public short? BatchIndex { get; set; }
        [StringLength(200)]
        public string EdgeBanding { get; set; }
        /// <summary>
        /// Required cannot fail on a non-nullable bool, so an omitted IsCancel binds as false.
        /// </summary>
        [Required]
        public bool IsCancel { get; set; }
        public double? Length { get; set; }
        public short? MaterialIndex { get; set; }
        [StringLength(100)]
        public string OptimizeParameter { get; set; }
        [StringLength(200)]
        public string PartDescription { get; set; }
        [StringLength(200)]
        public string PartName { get; set; }
        /// <summary>
        /// PictureDescription allows up to 1000 characters, the longest limit in this type.
        /// </summary>
        [StringLength(1000)]
        public string PictureDescription { get; set; }
        [StringLength(200)]
        public string PictureNumber { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        public int? Qty { get; set; }
        [StringLength(100)]
        public string SawFileName { get; set; }
        public int? ScannedQty { get; set; }
        public int? TotalQty { get; set; }
        [StringLength(100)]
        public string UPI { get; set; }
        public double? Width { get; set; }
    }
}
