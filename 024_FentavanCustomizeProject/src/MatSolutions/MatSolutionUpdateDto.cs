/*
 * Input for changing a mat solution, with the same required fields and 50-character limits as the
 * create input.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.MatSolutions
{
    public class MatSolutionUpdateDto
    {
        /// <summary>
        /// Being a plain bool, IsDefault binds as false when the request omits it, so Required does
        /// not reject a missing value.
        /// </summary>
        [Required]
        public bool IsDefault { get; set; }

        [Required]
        [StringLength(50)]
        public string MPMAXOFFCUTHEAD { get; set; }

        [Required]
        [StringLength(50)]
        public string MPMAXOFFCUTRIP { get; set; }

        [Required]
        [StringLength(50)]
        public string MPMAXOFFCUTXCUT { get; set; }

        [Required]
        [StringLength(50)]
        public string MPMINOFFCUTAREA { get; set; }

        [Required]
        [StringLength(50)]
        public string MPMINOFFCUTLN { get; set; }

        [Required]
        [StringLength(50)]
        public string MPMINOFFCUTWD { get; set; }

        [Required]
        [StringLength(50)]
        public string SolutionName { get; set; }

       
    }
}
