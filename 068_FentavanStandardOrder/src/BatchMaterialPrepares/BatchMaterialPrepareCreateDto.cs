/*
 * Input to create a batch prepare header with its number, plan number and assignment progress.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.BatchMaterialPrepares
{
    public class BatchMaterialPrepareCreateDto
    {
        [Required]
        [StringLength(50)]
        public string MPNO { get; set; }
        [StringLength(40)]
        public string PlanNo { get; set; }
        public AssignStatus AssignStatus { get; set; }
        public decimal AssignQuantity { get; set; }

        public BatchMaterialPrepareCreateDto()
        {
            // Picks the enum member with the lowest unsigned value as the default status.
            AssignStatus = ((AssignStatus[])Enum.GetValues(typeof(AssignStatus)))[0];
        }
    }
}
