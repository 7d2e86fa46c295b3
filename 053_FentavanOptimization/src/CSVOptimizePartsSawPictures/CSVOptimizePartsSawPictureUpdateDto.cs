/*
 * Carries replacement values for an existing saw-picture row, with members and limits matching the
 * create input. PlanNo must be non-blank and at most 100 characters, and the other fields may be
 * null.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizePartsSawPictures
{
    public class CSVOptimizePartsSawPictureUpdateDto
    {
        public short? BatchIndex { get; set; }
        [StringLength(200)]
        public string EdgeBanding { get; set; }
        /// <summary>
        /// An update that leaves IsCancel out binds it as false. Required does not catch the
        /// omission because a bool is never null.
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
