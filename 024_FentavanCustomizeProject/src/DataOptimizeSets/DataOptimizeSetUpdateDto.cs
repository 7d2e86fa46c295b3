/*
 * Input for changing a data optimize set; its fields and DataAnnotations limits match the create
 * input field for field.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.DataOptimizeSets
{
    public class DataOptimizeSetUpdateDto
    {
        [StringLength(30)]
        public string Factory { get; set; }

        [Required]
        public bool IsOpenStandardPart { get; set; }

        /// <summary>
        /// Null passes StringLength; only a non-null string longer than 50 characters fails.
        /// </summary>
        [StringLength(50)]
        public string MatSolutionUrl { get; set; }

        public float? MinCombinThk { get; set; }

        public float? MinEdgeSize { get; set; }

        public int? PartCNT1 { get; set; }

        public int? PartCNT2 { get; set; }

        
    }
}
