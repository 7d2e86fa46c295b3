/*
 * Holds the editable fields of a remaining-material record, with the same types and validation
 * attributes as the create input. A change to a field or a limit in one has to be matched in the
 * other.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.CSVOptimizeRemainingMaterials
{
    /// <summary>
    /// CSVOptimizeRemainingMaterials的Update Dto 
    /// </summary>
    public class CSVOptimizeRemainingMaterialUpdateDto
    {
        /// <summary>
        /// As on create, [Required] on these non-nullable numbers always passes, and an omitted
        /// value arrives as 0.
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

        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        [Required]
        public int Qty { get; set; }

        [Required]
        public double RemainingBoardsTotalCost { get; set; }

        /// <summary>
        /// StringLength lets null through, so RemainingMaterialCode may be null. A non-null value
        /// longer than 200 characters fails validation.
        /// </summary>
        [StringLength(200)]
        public string RemainingMaterialCode { get; set; }
    }
}
