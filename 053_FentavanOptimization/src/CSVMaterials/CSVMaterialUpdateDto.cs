/*
 * Has the same required PlanNo and MaterialCode as the create input, with the same 100 and 50
 * character limits.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVMaterials
{
    public class CSVMaterialUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        [Required]
        [StringLength(50)]
        public string MaterialCode { get; set; }

    }
}
