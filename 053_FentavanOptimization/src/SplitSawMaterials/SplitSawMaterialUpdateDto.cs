/*
 * Replacement values for an existing split-saw material row, with the same members and limits as
 * SplitSawMaterialCreateDto. Keep the two in step when a limit changes.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.SplitSawMaterials
{
    public class SplitSawMaterialUpdateDto
    {
        [StringLength(500)]
        public string MaterialPictures { get; set; }

        public float BoardsLength { get; set; }

        public float BoardsWidth { get; set; }

        public float BoardsQuantity { get; set; }

        public float MaterialSecond { get; set; }

        public float MaterialHeight { get; set; }

        [StringLength(500)]
        public string SawCode { get; set; }

        /// <summary>
        /// Only PlanNo is required. An empty string also fails, because [Required] rejects empty
        /// strings unless AllowEmptyStrings is set.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string PlanNo { get; set; }

        [StringLength(255)]
        public string FileName { get; set; }

        public int Priority { get; set; }

        public int Sequence { get; set; }

        [StringLength(50)]
        public string BoardsMaterialCode { get; set; }

        [StringLength(50)]
        public string Information { get; set; }
    }
}
