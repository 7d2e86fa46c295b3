/*
 * Holds the editable fields of a material. It keeps the create DTO's attribute limits except on
 * thickness, and it has no order or comment fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.Materials
{
    public class MaterialUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string MaterialsCode { get; set; }

        [StringLength(50)]
        public string MaterialsDescription { get; set; }

        /// <summary>
        /// No Range attribute limits thickness here. Required never fails on a non-nullable
        /// decimal, so validation accepts any value.
        /// </summary>
        [Required]
        public decimal MaterialsThickness { get; set; }

        [Required]
        public MaterialsGrainType MaterialsGrain { get; set; }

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
        public decimal? MaterialEfficiency { get; set; }
    }
}
