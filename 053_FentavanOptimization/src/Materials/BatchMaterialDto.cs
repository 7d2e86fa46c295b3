/*
 * Describes one material plus the boards that belong to it. The material fields and their
 * validation attributes mostly match MaterialCreateDto.
 */
using Fentavan.Optimization.Boards;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.Materials
{
    public class BatchMaterialDto
    {
        [Required]
        [StringLength(50)]
        public string MaterialsCode { get; set; }

        [StringLength(50)]
        public string MaterialsDescription { get; set; }

        [Required]
        [Range(0, 999)]
        public decimal MaterialsThickness { get; set; }

        /// <summary>
        /// Defaults to the first entry of Enum.GetValues, which lists members by underlying value.
        /// The boxed result is cast to the nullable enum, and "?? default" falls back to the zero
        /// value.
        /// </summary>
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

        /// <summary>
        /// Has no initializer and no validation attribute, so it stays null unless the sender fills
        /// it.
        /// </summary>
        public List<BoardCreateDto> Boards { get; set; }
    }
}
