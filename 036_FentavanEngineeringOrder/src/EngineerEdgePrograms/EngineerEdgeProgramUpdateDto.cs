/*
 * Carries replacement values for an existing edge program and has no Id property; fields and
 * limits match the create DTO, so a MachineNo of 3 characters fails validation here too.
 */
using Fentavan.EngineeringOrder.EngineerEdgePrograms;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerEdgePrograms
{
    public class EngineerEdgeProgramUpdateDto
    {
        [StringLength(20)]
        public string EdgebandingProgram { get; set; }

        [StringLength(2)]
        public string MachineNo { get; set; }

        [StringLength(100)]
        public string MatId { get; set; }

        [Required]
        public float Prfthk { get; set; }
    }
}
