/*
 * Input for creating a split-saw material row. Only PlanNo is required, and the strings have
 * maximum lengths checked by data-annotation validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.SplitSawMaterials
{
    public class SplitSawMaterialCreateDto
    {
        /// <summary>
        /// StringLength counts characters and accepts null, so optional strings like this one may
        /// be omitted but must not exceed their limit.
        /// </summary>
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
        /// PlanNo is the one required member: null, empty or whitespace-only text fails [Required].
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
