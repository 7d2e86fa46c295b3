/*
 * Input for creating a mat solution; every field is required, and each string must be non-null and
 * at most 50 characters under DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.MatSolutions
{
    public class MatSolutionCreateDto
    {
        [Required]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Required on a string also rejects empty and whitespace-only text by default, so each MP
        /// value must have content even though it is held as text.
        /// </summary>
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
