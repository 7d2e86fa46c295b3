/*
 * Input pairing a required PlanNo of at most 100 characters with a required MaterialCode of at
 * most 50.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVMaterials
{
    public class CSVMaterialCreateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(50)]
        public string MaterialCode { get; set; }
    }
}
