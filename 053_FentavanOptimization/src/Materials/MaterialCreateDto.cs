/*
 * Holds the input for creating one material, with length and range limits enforced by
 * data-annotation validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.Materials
{
    public class MaterialCreateDto
    {
        [Required]
        [StringLength(50)]
        public string MaterialsCode { get; set; }

        [StringLength(50)]
        public string MaterialsDescription { get; set; }

        /// <summary>
        /// The Range bounds are ints, so the decimal is converted to int, with rounding, before the
        /// check. For example, 999.4 becomes 999 and passes, while 999.6 becomes 1000 and fails.
        /// Density below is checked the same way.
        /// </summary>
        [Required]
        [Range(0, 999)]
        public decimal MaterialsThickness { get; set; }

        [Required]
        public MaterialsGrainType MaterialsGrain { get; set; } = Enum.GetValues(typeof(MaterialsGrainType)).GetValue(0) as MaterialsGrainType? ?? default;

        [Required]
        [Range(0, 9999)]
        public int MaterialsBookHeight { get; set; }

        [StringLength(50)]
        public string MaterialsParametersName { get; set; }

        [StringLength(50)]
        public string MaterialsPictureFileName { get; set; }

        [Range(0, 99)]
        public int MaterialsType { get; set; }

        [Range(0, 99)]
        public double MaterialsDensity { get; set; }
        public string Bestellung { get; set; }
        public string OrderId { get; set; }
        public string Comment { get; set; }
        public decimal? MaterialEfficiency { get; set; }
    }
}
