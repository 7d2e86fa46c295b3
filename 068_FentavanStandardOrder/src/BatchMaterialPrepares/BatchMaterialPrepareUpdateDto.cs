/*
 * Carries replacement values for a batch prepare header; MPNO must be non-empty and at most 50
 * characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.BatchMaterialPrepares
{
    public class BatchMaterialPrepareUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string MPNO { get; set; }
        [StringLength(40)]
        public string PlanNo { get; set; }
        public AssignStatus AssignStatus { get; set; }
        public decimal AssignQuantity { get; set; }
    }
}
