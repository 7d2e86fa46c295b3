/*
 * Holds the input for creating a remaining-material record, with data-annotation attributes that
 * model validation checks. The numeric fields are non-nullable. PlanNo is the only required
 * string, and every string is capped by StringLength.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.CSVOptimizeRemainingMaterials
{
    /// <summary>
    /// CSVOptimizeRemainingMaterials的创建Dto
    /// </summary>
    public class CSVOptimizeRemainingMaterialCreateDto
    {
        /// <summary>
        /// [Required] on a non-nullable int or double never fails, because the property always has
        /// a value. An omitted field therefore arrives as 0.
        /// </summary>
        [Required]
        public int BatchIndex { get; set; }

        [Required]
        public double BoardsAreaM2 { get; set; }

        [Required]
        public double BoardsCost { get; set; }

        [Required]
        public double BoardsLength { get; set; }

        [Required]
        public int BoardsOrderQuantity { get; set; }

        [Required]
        public double BoardsTotalCost { get; set; }

        [Required]
        public double BoardsWidth { get; set; }

        [Required]
        public int MaterialIndex { get; set; }

        [StringLength(100)]
        public string OptimizeParameter { get; set; }

        [StringLength(200)]
        public string PictureDescription { get; set; }

        /// <summary>
        /// Required rejects null and, by default, an empty string. StringLength then caps PlanNo at
        /// 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        [Required]
        public int Qty { get; set; }

        [Required]
        public double RemainingBoardsTotalCost { get; set; }

        [StringLength(200)]
        public string RemainingMaterialCode { get; set; }
    }
}
