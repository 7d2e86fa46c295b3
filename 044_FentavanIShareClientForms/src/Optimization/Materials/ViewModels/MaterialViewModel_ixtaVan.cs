/*
 * Same material fields and annotations as `MaterialViewModel`, plus a nullable material
 * efficiency. Thickness and book height are non-nullable, so `Required` always passes for them.
 * The grain default is the enum member with the lowest underlying value. The constructor empties
 * three strings and leaves the picture file name null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fentavan.Optimization.Materials;

namespace Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels
{
    public class MaterialViewModel_ixtaVan
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        [StringLength(50)]
        public string MaterialsCode { get; set; }

        [StringLength(50)]
        public string MaterialsDescription { get; set; }

        [Required]
        public decimal MaterialsThickness { get; set; }

        [Required]
        public int MaterialsBookHeight { get; set; }

        [StringLength(50)]
        public string MaterialsParametersName { get; set; }

        [StringLength(50)]
        public string MaterialsPictureFileName { get; set; }

        public int MaterialsType { get; set; }

        public double MaterialsDensity { get; set; }

        /// <summary>
        /// Efficiency is nullable, so a value that was never set stays distinct from 0.
        /// </summary>
        public decimal? MaterialEfficiency { get; set; }

        /// <summary>
        /// The grain default is the lowest-valued enum member; with no members it would be 0.
        /// </summary>
        [Required]
        public MaterialsGrainType MaterialsGrain { get; set; } = Enum.GetValues(typeof(MaterialsGrainType)).Cast<MaterialsGrainType>().FirstOrDefault();

        /// <summary>
        /// Setting the code to an empty string makes `Required` fail until a real code is bound.
        /// </summary>
        public MaterialViewModel_ixtaVan()
        {
            MaterialsCode = string.Empty;
            MaterialsDescription = string.Empty;
            MaterialsParametersName = string.Empty;
        }
    }
}
