/*
 * Input for creating a data optimize set, with DataAnnotations length limits on the two strings
 * and optional numeric thresholds.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.DataOptimizeSets
{
    public class DataOptimizeSetCreateDto
    {
        [StringLength(30)]
        public string Factory { get; set; }

        /// <summary>
        /// As a non-nullable bool, an omitted value binds as false and still passes Required.
        /// </summary>
        [Required]
        public bool IsOpenStandardPart { get; set; }

        [StringLength(50)]
        public string MatSolutionUrl { get; set; }

        public float? MinCombinThk { get; set; }

        public float? MinEdgeSize { get; set; }

        public int? PartCNT1 { get; set; }

        public int? PartCNT2 { get; set; }

       
    }
}
